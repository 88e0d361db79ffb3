/*
 * Builds the HTML page for a single policy record form and resets the form's field values. The
 * overrides emit the page in stages: headers, the opening of the body and form with styles and
 * scripts, the content div that wraps Draw, and the close of the form with hidden fields and
 * trailing scripts. A-prefixed fields hold the values shown and pushed to the client through
 * AssignAttri, and Z-prefixed fields are written back as hidden inputs; InitializeNonKey0U35
 * clears both sets. On SPA requests, output is switched on and off around specific fragments so
 * that only those fragments reach the response.
 */
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Makes every input, check box and combo on the form read-only by setting Enabled to 0. Each
      /// change is also sent through AssignProp so the client-side control matches the server
      /// state. The steps are independent, so their order does not matter, and the key field
      /// Poliza_PolizaNumero is disabled along with the others.
      /// </summary>
      protected void DisableAttributes0U35( )
      {
         edtPoliza_PolizaNumero_Enabled = 0;
         // LTrimStr with 5 digits and 0 decimals turns the int into text without left padding, so
         // 0 is sent as "0".
         AssignProp("", false, edtPoliza_PolizaNumero_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaNumero_Enabled, 5, 0), true);
         edtPoliza_PolizaPeriodoContableMes_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaPeriodoContableMes_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaPeriodoContableMes_Enabled, 5, 0), true);
         edtPoliza_PolizaPeriodoContableAnio_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaPeriodoContableAnio_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaPeriodoContableAnio_Enabled, 5, 0), true);
         edtPoliza_PolizaNroPropuestaCorredor_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaNroPropuestaCorredor_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaNroPropuestaCorredor_Enabled, 5, 0), true);
         edtPoliza_MonedaCodigo_Enabled = 0;
         AssignProp("", false, edtPoliza_MonedaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_MonedaCodigo_Enabled, 5, 0), true);
         edtPoliza_PolizaFechaEmision_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaFechaEmision_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaFechaEmision_Enabled, 5, 0), true);
         edtPoliza_PolizaVigenciaDesde_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaVigenciaDesde_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaVigenciaDesde_Enabled, 5, 0), true);
         edtPoliza_PolizaVigenciaHasta_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaVigenciaHasta_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaVigenciaHasta_Enabled, 5, 0), true);
         // Check boxes and combos keep their Enabled flag on the control object itself. Edit
         // fields keep it in a separate int field.
         chkPoliza_PolizaCoaseguro.Enabled = 0;
         AssignProp("", false, chkPoliza_PolizaCoaseguro_Internalname, "Enabled", StringUtil.LTrimStr( chkPoliza_PolizaCoaseguro.Enabled, 5, 0), true);
         cmbPoliza_PolizaParticipacion.Enabled = 0;
         AssignProp("", false, cmbPoliza_PolizaParticipacion_Internalname, "Enabled", StringUtil.LTrimStr( cmbPoliza_PolizaParticipacion.Enabled, 5, 0), true);
         chkPoliza_PolizaRenovacion.Enabled = 0;
         AssignProp("", false, chkPoliza_PolizaRenovacion_Internalname, "Enabled", StringUtil.LTrimStr( chkPoliza_PolizaRenovacion.Enabled, 5, 0), true);
         chkPoliza_PolizaProvisoria.Enabled = 0;
         AssignProp("", false, chkPoliza_PolizaProvisoria_Internalname, "Enabled", StringUtil.LTrimStr( chkPoliza_PolizaProvisoria.Enabled, 5, 0), true);
         edtPoliza_PolizaPadre_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaPadre_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaPadre_Enabled, 5, 0), true);
         edtPoliza_ProductoCodigo_Enabled = 0;
         AssignProp("", false, edtPoliza_ProductoCodigo_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_ProductoCodigo_Enabled, 5, 0), true);
         edtPoliza_PolizaDocumentada_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaDocumentada_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaDocumentada_Enabled, 5, 0), true);
         edtPoliza_PolizaTipoDocumentacion_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaTipoDocumentacion_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaTipoDocumentacion_Enabled, 5, 0), true);
         edtPoliza_ContratanteId_Enabled = 0;
         AssignProp("", false, edtPoliza_ContratanteId_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_ContratanteId_Enabled, 5, 0), true);
         edtPoliza_ContratanteCodIdentificador_Enabled = 0;
         AssignProp("", false, edtPoliza_ContratanteCodIdentificador_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_ContratanteCodIdentificador_Enabled, 5, 0), true);
         edtPoliza_ContratanteNombreCompleto_Enabled = 0;
         AssignProp("", false, edtPoliza_ContratanteNombreCompleto_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_ContratanteNombreCompleto_Enabled, 5, 0), true);
         chkPoliza_PolizaReaseguroFacultativo.Enabled = 0;
         AssignProp("", false, chkPoliza_PolizaReaseguroFacultativo_Internalname, "Enabled", StringUtil.LTrimStr( chkPoliza_PolizaReaseguroFacultativo.Enabled, 5, 0), true);
         edtPoliza_EmpresaRut_Enabled = 0;
         AssignProp("", false, edtPoliza_EmpresaRut_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_EmpresaRut_Enabled, 5, 0), true);
         edtPoliza_PolizaLider_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaLider_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaLider_Enabled, 5, 0), true);
         edtPoliza_PolizaCancelada_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaCancelada_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaCancelada_Enabled, 5, 0), true);
         edtPoliza_PolizaGestion_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaGestion_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaGestion_Enabled, 5, 0), true);
         edtPoliza_PolizaFechaHoraCarga_Enabled = 0;
         AssignProp("", false, edtPoliza_PolizaFechaHoraCarga_Internalname, "Enabled", StringUtil.LTrimStr( edtPoliza_PolizaFechaHoraCarga_Enabled, 5, 0), true);
         cmbPoliza_Estado.Enabled = 0;
         AssignProp("", false, cmbPoliza_Estado_Internalname, "Enabled", StringUtil.LTrimStr( cmbPoliza_Estado.Enabled, 5, 0), true);
      }

      protected void send_integrity_lvl_hashes0U35( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues0U0( )
      {
      }

      /// <summary>
      /// Writes the standard head entries from the form's Meta and Metaequiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title, an optional base tag, styles and script references, and then opens the
      /// body and the MAINFORM form. On an SPA request, output is switched on only around the title
      /// and around the calendar scripts and header HTML, and switched off again after each. As a
      /// result, the other fragments are not written to an SPA response.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // The BASE tag is written only when sDynURL has at least one character; an empty string
         // skips it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Styles, including the form's own script sources, are added before the fixed script list
         // below.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for the browser types 1 and 5 when the reported version is
         // "7.0", which has no native JSON.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 142546), false, true);
         }
         // Each script URL carries a query string from GetBuildNumber, so the URL changes whenever
         // that number changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 142546), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 142546), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20247315413845", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // The calendar scripts fall inside the SPA output window opened just above, so they are
         // emitted even on SPA requests.
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 142546), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 142546), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 142546), false, true);
         // Any raw header HTML from the form is written last, just before the head is closed.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // FormProcess is appended to the body tag further down, declaring that the page has an
         // Enter event that is not skipped.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Form colors are converted by BuildHTMLColor into inline CSS. The body then starts with
         // opacity 0 through both the -moz- and the standard property.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is non-blank after a right trim;
         // for example, "   " adds no image.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to poliza.aspx through formatLink, with browser autocomplete and
         // native validation turned off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+" action=\""+formatLink("poliza.aspx")+"\">") ;
         // These three hidden fields are always written empty here.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit button is written right after the event fields.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // Records whether JS output was on before the SPA branch below turns it off.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key from
      /// Crypto.GetServerKey.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the Z values, IsConfirmed, IsModified, Mode and three entity name values as hidden
      /// inputs. send_integrity_footer_hashes runs first so GXKey is set before any field is
      /// written. Numbers go through NToC with a fixed digit count and 0 decimals, dates through
      /// DToC with "/", the timestamp through TToC, and booleans through gx_boolean_hidden_field.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z334Poliza_PolizaNumero", Z334Poliza_PolizaNumero);
         GxWebStd.gx_hidden_field( context, "Z368Poliza_PolizaPeriodoContableMes", Z368Poliza_PolizaPeriodoContableMes);
         // NToC formats the year with up to 4 digits and no decimals, and LTrim drops any leading
         // spaces; for example, 2024 is written as "2024" and 0 as "0".
         GxWebStd.gx_hidden_field( context, "Z369Poliza_PolizaPeriodoContableAnio", StringUtil.LTrim( StringUtil.NToC( Z369Poliza_PolizaPeriodoContableAnio, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z370Poliza_PolizaNroPropuestaCorredor", Z370Poliza_PolizaNroPropuestaCorredor);
         GxWebStd.gx_hidden_field( context, "Z337Poliza_MonedaCodigo", Z337Poliza_MonedaCodigo);
         GxWebStd.gx_hidden_field( context, "Z371Poliza_PolizaFechaEmision", context.localUtil.DToC( Z371Poliza_PolizaFechaEmision, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z372Poliza_PolizaVigenciaDesde", context.localUtil.DToC( Z372Poliza_PolizaVigenciaDesde, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z373Poliza_PolizaVigenciaHasta", context.localUtil.DToC( Z373Poliza_PolizaVigenciaHasta, 0, "/"));
         GxWebStd.gx_boolean_hidden_field( context, "Z374Poliza_PolizaCoaseguro", Z374Poliza_PolizaCoaseguro);
         GxWebStd.gx_hidden_field( context, "Z375Poliza_PolizaParticipacion", StringUtil.RTrim( Z375Poliza_PolizaParticipacion));
         GxWebStd.gx_boolean_hidden_field( context, "Z376Poliza_PolizaRenovacion", Z376Poliza_PolizaRenovacion);
         GxWebStd.gx_boolean_hidden_field( context, "Z377Poliza_PolizaProvisoria", Z377Poliza_PolizaProvisoria);
         GxWebStd.gx_hidden_field( context, "Z378Poliza_PolizaPadre", Z378Poliza_PolizaPadre);
         GxWebStd.gx_hidden_field( context, "Z336Poliza_ProductoCodigo", Z336Poliza_ProductoCodigo);
         GxWebStd.gx_hidden_field( context, "Z379Poliza_PolizaDocumentada", StringUtil.LTrim( StringUtil.NToC( Z379Poliza_PolizaDocumentada, 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z380Poliza_PolizaTipoDocumentacion", StringUtil.LTrim( StringUtil.NToC( Z380Poliza_PolizaTipoDocumentacion, 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "Z381Poliza_PolizaReaseguroFacultativo", Z381Poliza_PolizaReaseguroFacultativo);
         GxWebStd.gx_hidden_field( context, "Z339Poliza_EmpresaRut", StringUtil.LTrim( StringUtil.NToC( Z339Poliza_EmpresaRut, 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z382Poliza_PolizaLider", Z382Poliza_PolizaLider);
         GxWebStd.gx_hidden_field( context, "Z383Poliza_PolizaCancelada", StringUtil.LTrim( StringUtil.NToC( Z383Poliza_PolizaCancelada, 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z384Poliza_PolizaGestion", StringUtil.LTrim( StringUtil.NToC( Z384Poliza_PolizaGestion, 4, 0, ",", "")));
         // The load timestamp is written with date and time parts separated by "/", ":" and a
         // space.
         GxWebStd.gx_hidden_field( context, "Z385Poliza_PolizaFechaHoraCarga", context.localUtil.TToC( Z385Poliza_PolizaFechaHoraCarga, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z338Poliza_ContratanteId", StringUtil.LTrim( StringUtil.NToC( Z338Poliza_ContratanteId, 10, 0, ",", "")));
         // IsConfirmed and IsModified are short values formatted as up to 4 plain digits.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( IsConfirmed, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( IsModified, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // These three values are written under uppercase names from the current A fields, not
         // from Z fields.
         GxWebStd.gx_hidden_field( context, "ENTIDAD_ENTIDADNOMBRE", A263Entidad_EntidadNombre);
         GxWebStd.gx_hidden_field( context, "ENTIDAD_ENTIDADAPELLIDO", A264Entidad_EntidadApellido);
         GxWebStd.gx_hidden_field( context, "ENTIDAD_ENTIDADAPELLIDOMAT", A266Entidad_EntidadApellidoMat);
      }

      /// <summary>
      /// Closes the page. SendCloseFormHiddens and the focus control are written first, then the
      /// encryption key, security token, component objects, server commands and state. The closing
      /// form tag is suppressed on SPA requests. Output is then enabled again so that
      /// include_jscripts always emits the trailing scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup and then returns 1 when the request is in AJAX call mode and 0
      /// otherwise. The same value is stored in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class is "gx-ct-body " followed by Form.Class, or by "form-horizontal Form" when
         // Form.Class is blank, with "-fx" appended. For example, a blank class yields "gx-ct-body
         // form-horizontal Form-fx", so "-fx" attaches only to the last word.
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // All event handling is delegated to Process.
         Process();
      }

      public override bool HasEnterEvent( )
      {
         // Always true, which matches the data-HasEnter="true" attribute written on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Returns the same formatted URL that the form uses as its action.
         return formatLink("poliza.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "Poliza" ;
      }

      public override String GetPgmdesc( )
      {
         return "Poliza" ;
      }

      /// <summary>
      /// Resets every non-key attribute of the record to an empty string, 0, false or
      /// DateTime.MinValue, and reports each new value to the client through AssignAttri. It then
      /// clears the Z counterparts without sending them to the client. The key Poliza_PolizaNumero
      /// is not touched here; InitAll0U35 clears it.
      /// </summary>
      protected void InitializeNonKey0U35( )
      {
         A452Poliza_Estado = 0;
         // Str with length 1 and 0 decimals renders the state as a single character, so 0 is sent
         // as "0".
         AssignAttri("", false, "A452Poliza_Estado", StringUtil.Str( A452Poliza_Estado, 1, 0));
         A368Poliza_PolizaPeriodoContableMes = "";
         AssignAttri("", false, "A368Poliza_PolizaPeriodoContableMes", A368Poliza_PolizaPeriodoContableMes);
         A369Poliza_PolizaPeriodoContableAnio = 0;
         AssignAttri("", false, "A369Poliza_PolizaPeriodoContableAnio", StringUtil.LTrimStr( A369Poliza_PolizaPeriodoContableAnio, 4, 0));
         A370Poliza_PolizaNroPropuestaCorredor = "";
         AssignAttri("", false, "A370Poliza_PolizaNroPropuestaCorredor", A370Poliza_PolizaNroPropuestaCorredor);
         A337Poliza_MonedaCodigo = "";
         AssignAttri("", false, "A337Poliza_MonedaCodigo", A337Poliza_MonedaCodigo);
         A371Poliza_PolizaFechaEmision = DateTime.MinValue;
         // Each date is reset to DateTime.MinValue and sent formatted with the "99/99/9999"
         // picture.
         AssignAttri("", false, "A371Poliza_PolizaFechaEmision", context.localUtil.Format(A371Poliza_PolizaFechaEmision, "99/99/9999"));
         A372Poliza_PolizaVigenciaDesde = DateTime.MinValue;
         AssignAttri("", false, "A372Poliza_PolizaVigenciaDesde", context.localUtil.Format(A372Poliza_PolizaVigenciaDesde, "99/99/9999"));
         A373Poliza_PolizaVigenciaHasta = DateTime.MinValue;
         AssignAttri("", false, "A373Poliza_PolizaVigenciaHasta", context.localUtil.Format(A373Poliza_PolizaVigenciaHasta, "99/99/9999"));
         A374Poliza_PolizaCoaseguro = false;
         AssignAttri("", false, "A374Poliza_PolizaCoaseguro", A374Poliza_PolizaCoaseguro);
         A375Poliza_PolizaParticipacion = "";
         AssignAttri("", false, "A375Poliza_PolizaParticipacion", A375Poliza_PolizaParticipacion);
         A376Poliza_PolizaRenovacion = false;
         AssignAttri("", false, "A376Poliza_PolizaRenovacion", A376Poliza_PolizaRenovacion);
         A377Poliza_PolizaProvisoria = false;
         AssignAttri("", false, "A377Poliza_PolizaProvisoria", A377Poliza_PolizaProvisoria);
         A378Poliza_PolizaPadre = "";
         AssignAttri("", false, "A378Poliza_PolizaPadre", A378Poliza_PolizaPadre);
         A336Poliza_ProductoCodigo = "";
         AssignAttri("", false, "A336Poliza_ProductoCodigo", A336Poliza_ProductoCodigo);
         A379Poliza_PolizaDocumentada = 0;
         AssignAttri("", false, "A379Poliza_PolizaDocumentada", StringUtil.Str( A379Poliza_PolizaDocumentada, 1, 0));
         A380Poliza_PolizaTipoDocumentacion = 0;
         AssignAttri("", false, "A380Poliza_PolizaTipoDocumentacion", StringUtil.LTrimStr( A380Poliza_PolizaTipoDocumentacion, 4, 0));
         A338Poliza_ContratanteId = 0;
         // The contract party id is sent as up to 10 digits without left padding.
         AssignAttri("", false, "A338Poliza_ContratanteId", StringUtil.LTrimStr( A338Poliza_ContratanteId, 10, 0));
         A448Poliza_ContratanteCodIdentificador = "";
         AssignAttri("", false, "A448Poliza_ContratanteCodIdentificador", A448Poliza_ContratanteCodIdentificador);
         A453Poliza_ContratanteNombreCompleto = "";
         AssignAttri("", false, "A453Poliza_ContratanteNombreCompleto", A453Poliza_ContratanteNombreCompleto);
         A381Poliza_PolizaReaseguroFacultativo = false;
         AssignAttri("", false, "A381Poliza_PolizaReaseguroFacultativo", A381Poliza_PolizaReaseguroFacultativo);
         A339Poliza_EmpresaRut = 0;
         AssignAttri("", false, "A339Poliza_EmpresaRut", StringUtil.LTrimStr( A339Poliza_EmpresaRut, 9, 0));
         A382Poliza_PolizaLider = "";
         AssignAttri("", false, "A382Poliza_PolizaLider", A382Poliza_PolizaLider);
         A383Poliza_PolizaCancelada = 0;
         AssignAttri("", false, "A383Poliza_PolizaCancelada", StringUtil.Str( A383Poliza_PolizaCancelada, 1, 0));
         A384Poliza_PolizaGestion = 0;
         AssignAttri("", false, "A384Poliza_PolizaGestion", StringUtil.LTrimStr( A384Poliza_PolizaGestion, 4, 0));
         A385Poliza_PolizaFechaHoraCarga = DateTime.MinValue;
         // The null flag is first cleared and then recomputed from the value. Because the value
         // was just set to DateTime.MinValue, n385 ends up true.
         n385Poliza_PolizaFechaHoraCarga = false;
         AssignAttri("", false, "A385Poliza_PolizaFechaHoraCarga", context.localUtil.TToC( A385Poliza_PolizaFechaHoraCarga, 10, 8, 0, 3, "/", ":", " "));
         n385Poliza_PolizaFechaHoraCarga = (DateTime.MinValue==A385Poliza_PolizaFechaHoraCarga);
         A263Entidad_EntidadNombre = "";
         // The three entity name fields are set to "" with their null flags false. They have no Z
         // counterparts to reset below.
         n263Entidad_EntidadNombre = false;
         AssignAttri("", false, "A263Entidad_EntidadNombre", A263Entidad_EntidadNombre);
         A264Entidad_EntidadApellido = "";
         n264Entidad_EntidadApellido = false;
         AssignAttri("", false, "A264Entidad_EntidadApellido", A264Entidad_EntidadApellido);
         A266Entidad_EntidadApellidoMat = "";
         n266Entidad_EntidadApellidoMat = false;
         AssignAttri("", false, "A266Entidad_EntidadApellidoMat", A266Entidad_EntidadApellidoMat);
         // The Z values are cleared only on the server side; they reach the page later as hidden
         // inputs in SendCloseFormHiddens.
         Z368Poliza_PolizaPeriodoContableMes = "";
         Z369Poliza_PolizaPeriodoContableAnio = 0;
         Z370Poliza_PolizaNroPropuestaCorredor = "";
         Z337Poliza_MonedaCodigo = "";
         Z371Poliza_PolizaFechaEmision = DateTime.MinValue;
         Z372Poliza_PolizaVigenciaDesde = DateTime.MinValue;
         Z373Poliza_PolizaVigenciaHasta = DateTime.MinValue;
         Z374Poliza_PolizaCoaseguro = false;
         Z375Poliza_PolizaParticipacion = "";
         Z376Poliza_PolizaRenovacion = false;
         Z377Poliza_PolizaProvisoria = false;
         Z378Poliza_PolizaPadre = "";
         Z336Poliza_ProductoCodigo = "";
         Z379Poliza_PolizaDocumentada = 0;
         Z380Poliza_PolizaTipoDocumentacion = 0;
         Z381Poliza_PolizaReaseguroFacultativo = false;
         Z339Poliza_EmpresaRut = 0;
         Z382Poliza_PolizaLider = "";
         Z383Poliza_PolizaCancelada = 0;
         Z384Poliza_PolizaGestion = 0;
         Z385Poliza_PolizaFechaHoraCarga = DateTime.MinValue;
         Z338Poliza_ContratanteId = 0;
      }

      /// <summary>
      /// Clears the key field first and then every non-key field, so the whole record starts empty.
      /// </summary>
      protected void InitAll0U35( )
      {
         A334Poliza_PolizaNumero = "";
         AssignAttri("", false, "A334Poliza_PolizaNumero", A334Poliza_PolizaNumero);
         InitializeNonKey0U35( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet and the current theme's stylesheet with a cache token, and
      /// then adds every script source listed in the form. On SPA requests, output is enabled for
      /// the duration of this work.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Saves the output state on entry so it can be restored afterwards.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is walked from index 1 through Count inclusive; an empty collection
         // adds nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20247315413856", true, true);
            idxLst = idxLst + 1;
         }
         // Output is switched off again only if it was off on entry, so an already-enabled output
         // stays on for the caller.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the SPA messages script with the cache invalidation token, and then the page's own
      /// poliza.js. Both are written after the form is closed, through RenderHtmlCloseForm.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("poliza.js", "?20247315413856", false, true);
      }
   }

}
