/*
 * Sets up the web form for a single policy record and handles the server-side validation of its
 * policy number field. initialize_properties gives each control its fixed id through
 * init_default_properties, then sets the theme, caption and per-control enabled and visible flags.
 * init_web_controls names the checkboxes and combos, fills the two combos with their codes, and
 * sends the normalized attribute values to the client. Valid_Poliza_polizanumero copies the posted
 * combo values into the A-prefixed fields, reloads and redraws through AfterKeyLoadScreen and
 * Draw, then writes every A field to the client and every Z-prefixed copy as a hidden field.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs
{
   public partial class poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Binds each control field to the fixed string id the page uses. The AssignProp calls in
      /// this file address controls through these fields; for example,
      /// cmbPoliza_Estado_Internalname becomes "POLIZA_ESTADO". Renaming a string here therefore
      /// changes the id every later property update targets.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitle_Internalname = "TITLE";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         edtPoliza_PolizaNumero_Internalname = "POLIZA_POLIZANUMERO";
         edtPoliza_PolizaPeriodoContableMes_Internalname = "POLIZA_POLIZAPERIODOCONTABLEMES";
         edtPoliza_PolizaPeriodoContableAnio_Internalname = "POLIZA_POLIZAPERIODOCONTABLEANIO";
         edtPoliza_PolizaNroPropuestaCorredor_Internalname = "POLIZA_POLIZANROPROPUESTACORREDOR";
         edtPoliza_MonedaCodigo_Internalname = "POLIZA_MONEDACODIGO";
         edtPoliza_PolizaFechaEmision_Internalname = "POLIZA_POLIZAFECHAEMISION";
         edtPoliza_PolizaVigenciaDesde_Internalname = "POLIZA_POLIZAVIGENCIADESDE";
         edtPoliza_PolizaVigenciaHasta_Internalname = "POLIZA_POLIZAVIGENCIAHASTA";
         chkPoliza_PolizaCoaseguro_Internalname = "POLIZA_POLIZACOASEGURO";
         cmbPoliza_PolizaParticipacion_Internalname = "POLIZA_POLIZAPARTICIPACION";
         chkPoliza_PolizaRenovacion_Internalname = "POLIZA_POLIZARENOVACION";
         chkPoliza_PolizaProvisoria_Internalname = "POLIZA_POLIZAPROVISORIA";
         edtPoliza_PolizaPadre_Internalname = "POLIZA_POLIZAPADRE";
         edtPoliza_ProductoCodigo_Internalname = "POLIZA_PRODUCTOCODIGO";
         edtPoliza_PolizaDocumentada_Internalname = "POLIZA_POLIZADOCUMENTADA";
         edtPoliza_PolizaTipoDocumentacion_Internalname = "POLIZA_POLIZATIPODOCUMENTACION";
         edtPoliza_ContratanteId_Internalname = "POLIZA_CONTRATANTEID";
         edtPoliza_ContratanteCodIdentificador_Internalname = "POLIZA_CONTRATANTECODIDENTIFICADOR";
         edtPoliza_ContratanteNombreCompleto_Internalname = "POLIZA_CONTRATANTENOMBRECOMPLETO";
         chkPoliza_PolizaReaseguroFacultativo_Internalname = "POLIZA_POLIZAREASEGUROFACULTATIVO";
         edtPoliza_EmpresaRut_Internalname = "POLIZA_EMPRESARUT";
         edtPoliza_PolizaLider_Internalname = "POLIZA_POLIZALIDER";
         edtPoliza_PolizaCancelada_Internalname = "POLIZA_POLIZACANCELADA";
         edtPoliza_PolizaGestion_Internalname = "POLIZA_POLIZAGESTION";
         edtPoliza_PolizaFechaHoraCarga_Internalname = "POLIZA_POLIZAFECHAHORACARGA";
         cmbPoliza_Estado_Internalname = "POLIZA_ESTADO";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// For SPA requests, JavaScript output is switched off before the properties are set and
      /// switched back on at the end. The two isSpaRequest checks must stay paired, or output would
      /// stay disabled for the rest of the request.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Control ids are assigned before any flag or caption is set, so every control already
         // has its id when its properties are set below.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // Uses the RGB value 0xFFFFFF, which is white, with a text color of 0.
         Form.Backcolor = 0xFFFFFF ;
         Form.Caption = "Poliza";
         // Enabled and Visible flags are ints, where 1 means on and 0 means off. All five
         // record-navigation buttons and the enter, cancel and delete buttons start visible; the
         // enter and delete buttons also start enabled.
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         cmbPoliza_Estado_Jsonclick = "";
         // The state combo starts with Enabled 0 while the other data controls start at 1, so the
         // state can be shown but not edited on this form by default.
         cmbPoliza_Estado.Enabled = 0;
         edtPoliza_PolizaFechaHoraCarga_Jsonclick = "";
         edtPoliza_PolizaFechaHoraCarga_Enabled = 1;
         edtPoliza_PolizaGestion_Jsonclick = "";
         edtPoliza_PolizaGestion_Enabled = 1;
         edtPoliza_PolizaCancelada_Jsonclick = "";
         edtPoliza_PolizaCancelada_Enabled = 1;
         edtPoliza_PolizaLider_Jsonclick = "";
         edtPoliza_PolizaLider_Enabled = 1;
         edtPoliza_EmpresaRut_Jsonclick = "";
         edtPoliza_EmpresaRut_Enabled = 1;
         chkPoliza_PolizaReaseguroFacultativo.Enabled = 1;
         edtPoliza_ContratanteNombreCompleto_Jsonclick = "";
         // The contracting party's full name and identifier code start disabled, while
         // ContratanteId itself is editable. Only the id is meant to be typed; the other two are
         // only displayed.
         edtPoliza_ContratanteNombreCompleto_Enabled = 0;
         edtPoliza_ContratanteCodIdentificador_Jsonclick = "";
         edtPoliza_ContratanteCodIdentificador_Enabled = 0;
         edtPoliza_ContratanteId_Jsonclick = "";
         edtPoliza_ContratanteId_Enabled = 1;
         edtPoliza_PolizaTipoDocumentacion_Jsonclick = "";
         edtPoliza_PolizaTipoDocumentacion_Enabled = 1;
         edtPoliza_PolizaDocumentada_Jsonclick = "";
         edtPoliza_PolizaDocumentada_Enabled = 1;
         edtPoliza_ProductoCodigo_Jsonclick = "";
         edtPoliza_ProductoCodigo_Enabled = 1;
         edtPoliza_PolizaPadre_Jsonclick = "";
         edtPoliza_PolizaPadre_Enabled = 1;
         chkPoliza_PolizaProvisoria.Enabled = 1;
         chkPoliza_PolizaRenovacion.Enabled = 1;
         cmbPoliza_PolizaParticipacion_Jsonclick = "";
         cmbPoliza_PolizaParticipacion.Enabled = 1;
         chkPoliza_PolizaCoaseguro.Enabled = 1;
         edtPoliza_PolizaVigenciaHasta_Jsonclick = "";
         edtPoliza_PolizaVigenciaHasta_Enabled = 1;
         edtPoliza_PolizaVigenciaDesde_Jsonclick = "";
         edtPoliza_PolizaVigenciaDesde_Enabled = 1;
         edtPoliza_PolizaFechaEmision_Jsonclick = "";
         edtPoliza_PolizaFechaEmision_Enabled = 1;
         edtPoliza_MonedaCodigo_Jsonclick = "";
         edtPoliza_MonedaCodigo_Enabled = 1;
         edtPoliza_PolizaNroPropuestaCorredor_Jsonclick = "";
         edtPoliza_PolizaNroPropuestaCorredor_Enabled = 1;
         edtPoliza_PolizaPeriodoContableAnio_Jsonclick = "";
         edtPoliza_PolizaPeriodoContableAnio_Enabled = 1;
         edtPoliza_PolizaPeriodoContableMes_Jsonclick = "";
         edtPoliza_PolizaPeriodoContableMes_Enabled = 1;
         edtPoliza_PolizaNumero_Jsonclick = "";
         edtPoliza_PolizaNumero_Enabled = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Has an empty body, so the call to it near the end of Valid_Poliza_polizanumero has no
      /// effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Each checkbox gets its name, an empty caption that is pushed to the client as
      /// TitleCaption, and CheckedValue "false". Its bound bool is then normalized and sent to the
      /// client. Each combo gets its name and list of code/description items before its bound value
      /// is checked against them.
      /// </summary>
      protected void init_web_controls( )
      {
         chkPoliza_PolizaCoaseguro.Name = "POLIZA_POLIZACOASEGURO";
         chkPoliza_PolizaCoaseguro.WebTags = "";
         chkPoliza_PolizaCoaseguro.Caption = "";
         AssignProp("", false, chkPoliza_PolizaCoaseguro_Internalname, "TitleCaption", chkPoliza_PolizaCoaseguro.Caption, true);
         chkPoliza_PolizaCoaseguro.CheckedValue = "false";
         // Passes the bool through its string form and back. Valid_Poliza_polizanumero repeats the
         // same step, so both paths send the value in the same shape.
         A374Poliza_PolizaCoaseguro = StringUtil.StrToBool( StringUtil.BoolToStr( A374Poliza_PolizaCoaseguro));
         AssignAttri("", false, "A374Poliza_PolizaCoaseguro", A374Poliza_PolizaCoaseguro);
         cmbPoliza_PolizaParticipacion.Name = "POLIZA_POLIZAPARTICIPACION";
         cmbPoliza_PolizaParticipacion.WebTags = "";
         // Participation codes are single letters: D, L and P. A375Poliza_PolizaParticipacion
         // holds the code, not the description.
         cmbPoliza_PolizaParticipacion.addItem("D", "Directa", 0);
         cmbPoliza_PolizaParticipacion.addItem("L", "Líder", 0);
         cmbPoliza_PolizaParticipacion.addItem("P", "Participante", 0);
         // Always true here, because three items were just added. The guard keeps getValidValue
         // from running against an empty list if the items are removed.
         if ( cmbPoliza_PolizaParticipacion.ItemCount > 0 )
         {
            // The stored code is replaced by what getValidValue returns for it, so the attribute
            // and the combo agree before the value is sent.
            A375Poliza_PolizaParticipacion = cmbPoliza_PolizaParticipacion.getValidValue(A375Poliza_PolizaParticipacion);
            AssignAttri("", false, "A375Poliza_PolizaParticipacion", A375Poliza_PolizaParticipacion);
         }
         chkPoliza_PolizaRenovacion.Name = "POLIZA_POLIZARENOVACION";
         chkPoliza_PolizaRenovacion.WebTags = "";
         chkPoliza_PolizaRenovacion.Caption = "";
         AssignProp("", false, chkPoliza_PolizaRenovacion_Internalname, "TitleCaption", chkPoliza_PolizaRenovacion.Caption, true);
         chkPoliza_PolizaRenovacion.CheckedValue = "false";
         A376Poliza_PolizaRenovacion = StringUtil.StrToBool( StringUtil.BoolToStr( A376Poliza_PolizaRenovacion));
         AssignAttri("", false, "A376Poliza_PolizaRenovacion", A376Poliza_PolizaRenovacion);
         chkPoliza_PolizaProvisoria.Name = "POLIZA_POLIZAPROVISORIA";
         chkPoliza_PolizaProvisoria.WebTags = "";
         chkPoliza_PolizaProvisoria.Caption = "";
         AssignProp("", false, chkPoliza_PolizaProvisoria_Internalname, "TitleCaption", chkPoliza_PolizaProvisoria.Caption, true);
         chkPoliza_PolizaProvisoria.CheckedValue = "false";
         A377Poliza_PolizaProvisoria = StringUtil.StrToBool( StringUtil.BoolToStr( A377Poliza_PolizaProvisoria));
         AssignAttri("", false, "A377Poliza_PolizaProvisoria", A377Poliza_PolizaProvisoria);
         chkPoliza_PolizaReaseguroFacultativo.Name = "POLIZA_POLIZAREASEGUROFACULTATIVO";
         chkPoliza_PolizaReaseguroFacultativo.WebTags = "";
         chkPoliza_PolizaReaseguroFacultativo.Caption = "";
         AssignProp("", false, chkPoliza_PolizaReaseguroFacultativo_Internalname, "TitleCaption", chkPoliza_PolizaReaseguroFacultativo.Caption, true);
         chkPoliza_PolizaReaseguroFacultativo.CheckedValue = "false";
         A381Poliza_PolizaReaseguroFacultativo = StringUtil.StrToBool( StringUtil.BoolToStr( A381Poliza_PolizaReaseguroFacultativo));
         AssignAttri("", false, "A381Poliza_PolizaReaseguroFacultativo", A381Poliza_PolizaReaseguroFacultativo);
         cmbPoliza_Estado.Name = "POLIZA_ESTADO";
         cmbPoliza_Estado.WebTags = "";
         cmbPoliza_Estado.addItem("1", "Vigente", 0);
         cmbPoliza_Estado.addItem("2", "Vencida", 0);
         if ( cmbPoliza_Estado.ItemCount > 0 )
         {
            // The short state is turned into a one-digit string, trimmed, validated against the
            // combo codes "1" and "2", and parsed back with "." as the decimal separator. For
            // example, A452Poliza_Estado = 2 gives Str "2", which matches the Vencida item, and
            // Val gives 2 again.
            A452Poliza_Estado = (short)(NumberUtil.Val( cmbPoliza_Estado.getValidValue(StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0))), "."));
            AssignAttri("", false, "A452Poliza_Estado", StringUtil.Str( A452Poliza_Estado, 1, 0));
         }
      }

      /// <summary>
      /// Resets the confirmation flag to 0 on both server and client, then calls getEqualNoModal,
      /// moves focus, and runs standaloneNotModal before standaloneModal, in that order.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         getEqualNoModal( ) ;
         // Focus goes to the accounting-period month, the control that follows the policy number
         // in the id list, rather than staying on the number just validated.
         GX_FocusControl = edtPoliza_PolizaPeriodoContableMes_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each of the four mode tests compares Gx_mode exactly against one literal: "INS", "DLT",
      /// "UPD" or "DSP". StrCmp returns 0 only on a match, so any other mode string makes all four
      /// tests false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Runs when the policy number field is validated. It first reads the posted combo values
      /// into the attributes, then marks the request handled. Next it runs AfterKeyLoadScreen,
      /// Draw, the integrity hashes and dynload_actions. Finally it normalizes the bound values and
      /// sends every field back to the client.
      /// </summary>
      public void Valid_Poliza_polizanumero( )
      {
         // Read before AfterKeyLoadScreen so the later steps start from the values the client
         // posted. The state text is parsed with "." as the decimal separator, and the result is
         // written back as a one-digit string.
         A452Poliza_Estado = (short)(NumberUtil.Val( cmbPoliza_Estado.CurrentValue, "."));
         cmbPoliza_Estado.CurrentValue = StringUtil.Str( A452Poliza_Estado, 1, 0);
         A375Poliza_PolizaParticipacion = cmbPoliza_PolizaParticipacion.CurrentValue;
         cmbPoliza_PolizaParticipacion.CurrentValue = A375Poliza_PolizaParticipacion;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // Repeats the normalization from init_web_controls on the values left after the reload
         // and redraw, so the response sends them in the same form as the initial load.
         A374Poliza_PolizaCoaseguro = StringUtil.StrToBool( StringUtil.BoolToStr( A374Poliza_PolizaCoaseguro));
         if ( cmbPoliza_PolizaParticipacion.ItemCount > 0 )
         {
            A375Poliza_PolizaParticipacion = cmbPoliza_PolizaParticipacion.getValidValue(A375Poliza_PolizaParticipacion);
            cmbPoliza_PolizaParticipacion.CurrentValue = A375Poliza_PolizaParticipacion;
         }
         // For Ajax requests, the participation combo gets the right-trimmed code, and the state
         // combo gets the trimmed one-digit code, as in the block that follows.
         if ( context.isAjaxRequest( ) )
         {
            cmbPoliza_PolizaParticipacion.CurrentValue = StringUtil.RTrim( A375Poliza_PolizaParticipacion);
         }
         A376Poliza_PolizaRenovacion = StringUtil.StrToBool( StringUtil.BoolToStr( A376Poliza_PolizaRenovacion));
         A377Poliza_PolizaProvisoria = StringUtil.StrToBool( StringUtil.BoolToStr( A377Poliza_PolizaProvisoria));
         A381Poliza_PolizaReaseguroFacultativo = StringUtil.StrToBool( StringUtil.BoolToStr( A381Poliza_PolizaReaseguroFacultativo));
         if ( cmbPoliza_Estado.ItemCount > 0 )
         {
            A452Poliza_Estado = (short)(NumberUtil.Val( cmbPoliza_Estado.getValidValue(StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0))), "."));
            cmbPoliza_Estado.CurrentValue = StringUtil.Str( A452Poliza_Estado, 1, 0);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbPoliza_Estado.CurrentValue = StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A368Poliza_PolizaPeriodoContableMes", A368Poliza_PolizaPeriodoContableMes);
         // Numbers are written with NToC at a fixed width, 0 decimals and "." as separator, and
         // LTrim removes the left padding. For example, a year value of 123 at width 4 becomes "
         // 123" and then "123". ContratanteId uses width 10, EmpresaRut width 9, and the one-digit
         // flags width 1.
         AssignAttri("", false, "A369Poliza_PolizaPeriodoContableAnio", StringUtil.LTrim( StringUtil.NToC( A369Poliza_PolizaPeriodoContableAnio, 4, 0, ".", "")));
         AssignAttri("", false, "A370Poliza_PolizaNroPropuestaCorredor", A370Poliza_PolizaNroPropuestaCorredor);
         AssignAttri("", false, "A337Poliza_MonedaCodigo", A337Poliza_MonedaCodigo);
         // Dates are formatted with the picture "99/99/9999", so the client receives two digits,
         // two digits and four digits separated by slashes.
         AssignAttri("", false, "A371Poliza_PolizaFechaEmision", context.localUtil.Format(A371Poliza_PolizaFechaEmision, "99/99/9999"));
         AssignAttri("", false, "A372Poliza_PolizaVigenciaDesde", context.localUtil.Format(A372Poliza_PolizaVigenciaDesde, "99/99/9999"));
         AssignAttri("", false, "A373Poliza_PolizaVigenciaHasta", context.localUtil.Format(A373Poliza_PolizaVigenciaHasta, "99/99/9999"));
         AssignAttri("", false, "A374Poliza_PolizaCoaseguro", A374Poliza_PolizaCoaseguro);
         AssignAttri("", false, "A375Poliza_PolizaParticipacion", StringUtil.RTrim( A375Poliza_PolizaParticipacion));
         // After the code is sent, the combo's current value is set and its whole item list is
         // sent as "Values", so the client combo is rebuilt with the same items and selection.
         cmbPoliza_PolizaParticipacion.CurrentValue = StringUtil.RTrim( A375Poliza_PolizaParticipacion);
         AssignProp("", false, cmbPoliza_PolizaParticipacion_Internalname, "Values", cmbPoliza_PolizaParticipacion.ToJavascriptSource(), true);
         AssignAttri("", false, "A376Poliza_PolizaRenovacion", A376Poliza_PolizaRenovacion);
         AssignAttri("", false, "A377Poliza_PolizaProvisoria", A377Poliza_PolizaProvisoria);
         AssignAttri("", false, "A378Poliza_PolizaPadre", A378Poliza_PolizaPadre);
         AssignAttri("", false, "A336Poliza_ProductoCodigo", A336Poliza_ProductoCodigo);
         AssignAttri("", false, "A379Poliza_PolizaDocumentada", StringUtil.LTrim( StringUtil.NToC( A379Poliza_PolizaDocumentada, 1, 0, ".", "")));
         AssignAttri("", false, "A380Poliza_PolizaTipoDocumentacion", StringUtil.LTrim( StringUtil.NToC( A380Poliza_PolizaTipoDocumentacion, 4, 0, ".", "")));
         AssignAttri("", false, "A338Poliza_ContratanteId", StringUtil.LTrim( StringUtil.NToC( A338Poliza_ContratanteId, 10, 0, ".", "")));
         AssignAttri("", false, "A381Poliza_PolizaReaseguroFacultativo", A381Poliza_PolizaReaseguroFacultativo);
         AssignAttri("", false, "A339Poliza_EmpresaRut", StringUtil.LTrim( StringUtil.NToC( A339Poliza_EmpresaRut, 9, 0, ".", "")));
         AssignAttri("", false, "A382Poliza_PolizaLider", A382Poliza_PolizaLider);
         AssignAttri("", false, "A383Poliza_PolizaCancelada", StringUtil.LTrim( StringUtil.NToC( A383Poliza_PolizaCancelada, 1, 0, ".", "")));
         AssignAttri("", false, "A384Poliza_PolizaGestion", StringUtil.LTrim( StringUtil.NToC( A384Poliza_PolizaGestion, 4, 0, ".", "")));
         // The load timestamp is converted with TToC using a date length of 10 and a time length
         // of 8, with "/" between date parts, ":" between time parts and a space between date and
         // time.
         AssignAttri("", false, "A385Poliza_PolizaFechaHoraCarga", context.localUtil.TToC( A385Poliza_PolizaFechaHoraCarga, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "A452Poliza_Estado", StringUtil.LTrim( StringUtil.NToC( A452Poliza_Estado, 1, 0, ".", "")));
         cmbPoliza_Estado.CurrentValue = StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0));
         AssignProp("", false, cmbPoliza_Estado_Internalname, "Values", cmbPoliza_Estado.ToJavascriptSource(), true);
         AssignAttri("", false, "A448Poliza_ContratanteCodIdentificador", A448Poliza_ContratanteCodIdentificador);
         // The contracting party's name parts are sent alongside the combined full name in A453,
         // using whatever values the earlier steps left in these fields.
         AssignAttri("", false, "A263Entidad_EntidadNombre", A263Entidad_EntidadNombre);
         AssignAttri("", false, "A264Entidad_EntidadApellido", A264Entidad_EntidadApellido);
         AssignAttri("", false, "A266Entidad_EntidadApellidoMat", A266Entidad_EntidadApellidoMat);
         AssignAttri("", false, "A453Poliza_ContratanteNombreCompleto", A453Poliza_ContratanteNombreCompleto);
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z-prefixed copies go out as hidden form fields rather than through AssignAttri.
         // Field by field, each uses the same formatting as its A counterpart, and booleans are
         // written with BoolToStr.
         GxWebStd.gx_hidden_field( context, "Z334Poliza_PolizaNumero", Z334Poliza_PolizaNumero);
         GxWebStd.gx_hidden_field( context, "Z368Poliza_PolizaPeriodoContableMes", Z368Poliza_PolizaPeriodoContableMes);
         GxWebStd.gx_hidden_field( context, "Z369Poliza_PolizaPeriodoContableAnio", StringUtil.LTrim( StringUtil.NToC( Z369Poliza_PolizaPeriodoContableAnio, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z370Poliza_PolizaNroPropuestaCorredor", Z370Poliza_PolizaNroPropuestaCorredor);
         GxWebStd.gx_hidden_field( context, "Z337Poliza_MonedaCodigo", Z337Poliza_MonedaCodigo);
         GxWebStd.gx_hidden_field( context, "Z371Poliza_PolizaFechaEmision", context.localUtil.Format(Z371Poliza_PolizaFechaEmision, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z372Poliza_PolizaVigenciaDesde", context.localUtil.Format(Z372Poliza_PolizaVigenciaDesde, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z373Poliza_PolizaVigenciaHasta", context.localUtil.Format(Z373Poliza_PolizaVigenciaHasta, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z374Poliza_PolizaCoaseguro", StringUtil.BoolToStr( Z374Poliza_PolizaCoaseguro));
         GxWebStd.gx_hidden_field( context, "Z375Poliza_PolizaParticipacion", StringUtil.RTrim( Z375Poliza_PolizaParticipacion));
         GxWebStd.gx_hidden_field( context, "Z376Poliza_PolizaRenovacion", StringUtil.BoolToStr( Z376Poliza_PolizaRenovacion));
         GxWebStd.gx_hidden_field( context, "Z377Poliza_PolizaProvisoria", StringUtil.BoolToStr( Z377Poliza_PolizaProvisoria));
         GxWebStd.gx_hidden_field( context, "Z378Poliza_PolizaPadre", Z378Poliza_PolizaPadre);
         GxWebStd.gx_hidden_field( context, "Z336Poliza_ProductoCodigo", Z336Poliza_ProductoCodigo);
         GxWebStd.gx_hidden_field( context, "Z379Poliza_PolizaDocumentada", StringUtil.LTrim( StringUtil.NToC( Z379Poliza_PolizaDocumentada, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z380Poliza_PolizaTipoDocumentacion", StringUtil.LTrim( StringUtil.NToC( Z380Poliza_PolizaTipoDocumentacion, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z338Poliza_ContratanteId", StringUtil.LTrim( StringUtil.NToC( Z338Poliza_ContratanteId, 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z381Poliza_PolizaReaseguroFacultativo", StringUtil.BoolToStr( Z381Poliza_PolizaReaseguroFacultativo));
         GxWebStd.gx_hidden_field( context, "Z339Poliza_EmpresaRut", StringUtil.LTrim( StringUtil.NToC( Z339Poliza_EmpresaRut, 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z382Poliza_PolizaLider", Z382Poliza_PolizaLider);
         GxWebStd.gx_hidden_field( context, "Z383Poliza_PolizaCancelada", StringUtil.LTrim( StringUtil.NToC( Z383Poliza_PolizaCancelada, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z384Poliza_PolizaGestion", StringUtil.LTrim( StringUtil.NToC( Z384Poliza_PolizaGestion, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z385Poliza_PolizaFechaHoraCarga", context.localUtil.TToC( Z385Poliza_PolizaFechaHoraCarga, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z452Poliza_Estado", StringUtil.LTrim( StringUtil.NToC( Z452Poliza_Estado, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z448Poliza_ContratanteCodIdentificador", Z448Poliza_ContratanteCodIdentificador);
         GxWebStd.gx_hidden_field( context, "Z263Entidad_EntidadNombre", Z263Entidad_EntidadNombre);
         GxWebStd.gx_hidden_field( context, "Z264Entidad_EntidadApellido", Z264Entidad_EntidadApellido);
         GxWebStd.gx_hidden_field( context, "Z266Entidad_EntidadApellidoMat", Z266Entidad_EntidadApellidoMat);
         GxWebStd.gx_hidden_field( context, "Z453Poliza_ContratanteNombreCompleto", Z453Poliza_ContratanteNombreCompleto);
         // Button enabled states are sent as strings produced by LTrimStr at width 5. They reflect
         // whatever the earlier steps in this handler left in bttBtn_delete_Enabled and
         // bttBtn_enter_Enabled.
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
         // Called last, after every hidden field has been written.
         SendCloseFormHiddens( ) ;
      }

   }

}
