/*
 * Serves the web page for a record whose attributes carry the Poliza prefix, together with
 * contract-holder name fields, inside a master page that is loaded by name. On each request
 * webExecute builds the controls once, then INITTRN reads the first URL parameter and picks a
 * route: a dynamic call, a server load keyed by contract-holder id, an ajax event, or a normal
 * page request. Only when no error was raised and the request is not in ajax call mode does the
 * master page render this data area. After that, ajax requests get either a JSON answer or a
 * redirect. fix_multi_value_controls brings the checkbox and combobox attributes back into step
 * with their controls. The class also declares the fields these steps share: A-prefixed attribute
 * values with parallel Z and ZZ copies, control state, and per-column arrays grouped by query
 * name.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web;

namespace GeneXus.Programs
{
   public partial class poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs one request from start to end. Setup comes first, then parameter routing, then master
      /// page rendering, then the ajax reply. Every path finishes in cleanup, including an early
      /// error return from INITTRN.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is zero, so the checkbox and
         // combobox objects exist before INITTRN and fix_multi_value_controls touch them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         // INITTRN can set GxWebError or switch on ajax call mode, and the test below reads both.
         INITTRN();
         // A dynamic call or a gxLoad_9 request has already written its reply inside INITTRN and
         // put the page in ajax call mode, so it skips the master page. Any GxWebError also skips
         // it.
         if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
         {
            // The master page is created by class name through ClassLoader. It gets a new
            // GxContext built from this page's handle, data stores and HttpContext, so both
            // objects share one request.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            // The SPA request is checked after the master page has been told which data area it
            // hosts and before it renders, so the check runs before any output is produced.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // A full page request has its HTML written by the master page. Only an ajax request
            // goes on to the JSON-or-redirect reply below.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no pending redirect the reply is the context's JSON response. Otherwise the
               // headers are rendered, the redirect goes to context.wjLoc, and the queued ajax
               // commands are sent.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including after GxWebError was set or an ajax call was answered
         // early.
         cleanup();
      }

      /// <summary>
      /// Pushes each multi-value attribute back to the client after checking it. Every boolean is
      /// passed through BoolToStr and then StrToBool and published with AssignAttri. Each combobox
      /// value is replaced by what the combobox accepts. On ajax requests the combobox's current
      /// value and item list are also sent as properties.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // The round trip turns a bool into text and back, so true comes back as true and false as
         // false. AssignAttri then publishes the value under the attribute's own name.
         A374Poliza_PolizaCoaseguro = StringUtil.StrToBool( StringUtil.BoolToStr( A374Poliza_PolizaCoaseguro));
         AssignAttri("", false, "A374Poliza_PolizaCoaseguro", A374Poliza_PolizaCoaseguro);
         // Only a combobox that has items can check the value. With zero items,
         // A375Poliza_PolizaParticipacion keeps whatever text it already had.
         if ( cmbPoliza_PolizaParticipacion.ItemCount > 0 )
         {
            A375Poliza_PolizaParticipacion = cmbPoliza_PolizaParticipacion.getValidValue(A375Poliza_PolizaParticipacion);
            AssignAttri("", false, "A375Poliza_PolizaParticipacion", A375Poliza_PolizaParticipacion);
         }
         // On ajax requests the combobox is told its current value, right-trimmed, and its whole
         // item list is sent as JavaScript source so the client control matches the attribute.
         if ( context.isAjaxRequest( ) )
         {
            cmbPoliza_PolizaParticipacion.CurrentValue = StringUtil.RTrim( A375Poliza_PolizaParticipacion);
            AssignProp("", false, cmbPoliza_PolizaParticipacion_Internalname, "Values", cmbPoliza_PolizaParticipacion.ToJavascriptSource(), true);
         }
         A376Poliza_PolizaRenovacion = StringUtil.StrToBool( StringUtil.BoolToStr( A376Poliza_PolizaRenovacion));
         AssignAttri("", false, "A376Poliza_PolizaRenovacion", A376Poliza_PolizaRenovacion);
         A377Poliza_PolizaProvisoria = StringUtil.StrToBool( StringUtil.BoolToStr( A377Poliza_PolizaProvisoria));
         AssignAttri("", false, "A377Poliza_PolizaProvisoria", A377Poliza_PolizaProvisoria);
         A381Poliza_PolizaReaseguroFacultativo = StringUtil.StrToBool( StringUtil.BoolToStr( A381Poliza_PolizaReaseguroFacultativo));
         AssignAttri("", false, "A381Poliza_PolizaReaseguroFacultativo", A381Poliza_PolizaReaseguroFacultativo);
         // Estado is a short, so it is turned into text to be checked and then parsed back.
         if ( cmbPoliza_Estado.ItemCount > 0 )
         {
            // Worked case: an Estado of 2 becomes Str(2,1,0) = "2" and is trimmed. It then goes
            // through getValidValue, and the text that comes back is parsed by NumberUtil.Val with
            // "." as the decimal separator and cast to short.
            A452Poliza_Estado = (short)(NumberUtil.Val( cmbPoliza_Estado.getValidValue(StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0))), "."));
            AssignAttri("", false, "A452Poliza_Estado", StringUtil.Str( A452Poliza_Estado, 1, 0));
         }
         // This mirrors the Participacion step, but the current value is the trimmed one-character
         // text form of the short, not the raw string.
         if ( context.isAjaxRequest( ) )
         {
            cmbPoliza_Estado.CurrentValue = StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0));
            AssignProp("", false, cmbPoliza_Estado_Internalname, "Values", cmbPoliza_Estado.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Stand-alone entry: the page makes its own GxContext, loads the data stores into it, keeps
      /// the SC3, SOF and Default stores, marks itself as the main object, and sets the
      /// WorkWithPlusTheme theme.
      /// </summary>
      public poliza( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Embedded entry: the caller's context is reused and IsMain is false. This overload does not
      /// load data stores or set a theme. It only looks up the same three stores from the given
      /// context.
      /// </summary>
      public poliza( IGxContext context )
      {
         this.context = context;
	  IsMain = false;
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry point that clears isStatic through executePrivate and then runs the full
      /// request in webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the five checkboxes and two comboboxes that fix_multi_value_controls and the value
      /// fields depend on. It must run before either is used, which webExecute ensures through the
      /// initialized check.
      /// </summary>
      protected override void createObjects( )
      {
         chkPoliza_PolizaCoaseguro = new GXCheckbox();
         cmbPoliza_PolizaParticipacion = new GXCombobox();
         chkPoliza_PolizaRenovacion = new GXCheckbox();
         chkPoliza_PolizaProvisoria = new GXCheckbox();
         chkPoliza_PolizaReaseguroFacultativo = new GXCheckbox();
         cmbPoliza_Estado = new GXCombobox();
      }

      protected void INITENV( )
      {
      }

      /// <summary>
      /// Reads the first request parameter and routes the request. The routes are: dyncall,
      /// gxajaxExecAct_gxLoad_9, gxajaxEvt, gxfullajaxEvt, and anything else as a normal page
      /// request. Each route checks the call with IsValidAjaxCall and sets GxWebError = 1 when the
      /// check fails. The two call routes return at once after answering. The others go on to set
      /// up the session key, the controls, the metadata and the focus.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties();
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp before DecryptAjaxCall changes
         // it, so the normal-request branch can restore the text the client sent.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // On SPA requests JavaScript output is off while parameters are read, and it is turned
         // back on after routing.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Route names are compared exactly with StrCmp, so any other text, including an empty
         // first parameter, falls to the last branch.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // IsValidAjaxCall(true) runs only after call mode is set, and a failed check returns
            // before dyncall can read the next parameter.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_9") == 0 )
         {
            // The next parameter is parsed with "." as the decimal separator and cast to long,
            // then echoed to the client left-trimmed to width 10, so "42" becomes 42 and then
            // "42". This assignment happens before the ajax check, so the attribute is already
            // updated even when the call is then refused.
            A338Poliza_ContratanteId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A338Poliza_ContratanteId", StringUtil.LTrimStr( A338Poliza_ContratanteId, 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The parsed contract-holder id is the only input to gxLoad_9. The method returns
            // right after it, so the rest of INITTRN is skipped for this route.
            gxLoad_9 ( A338Poliza_ContratanteId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event mode is set here instead of call mode. The request therefore passes the
            // call-mode test in webExecute, and the master page still renders. The following
            // parameter becomes the new first parameter.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Unlike gxajaxEvt, no mode is set before the check. Only the next parameter replaces
            // the first one.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // A plain page request is checked with IsValidAjaxCall(false). On success the
            // undecrypted parameter is put back, so later steps see the text exactly as sent.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
         // A missing or blank GX_SESSION_ID cookie is replaced by one holding the encryption key
         // encrypted with the server key.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         // GXKey is taken from the cookie every time, decrypted with the server key, whether the
         // cookie was just set or was already there.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Records whether JavaScript output was enabled before the SPA-specific switch-off, so
         // the later step restores only what was on before.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Controls are set up while SPA JavaScript output is off. Output comes back on afterwards
         // only if toggleJsOutput showed it was on before.
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Meta items are added only for full, non-SPA requests. The generator item is added only
         // when the context exposes metadata, while the description item is always added on this
         // path.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus C# 16_0_10-142546", 0) ;
            }
            Form.Meta.addItem("description", "Poliza", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the Poliza number edit, and the name is also published as the
         // GX_FocusControl attribute.
         GX_FocusControl = edtPoliza_PolizaNumero_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("WorkWithPlusTheme");
         // When the client has no local storage, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Z-prefixed fields are one of three parallel sets, alongside A and ZZ, that repeat the same
      /// numbered attribute names, for example A452, Z452 and ZZ452 for Estado.
      /// </summary>
      private short Z369Poliza_PolizaPeriodoContableAnio ;
      private short Z379Poliza_PolizaDocumentada ;
      private short Z380Poliza_PolizaTipoDocumentacion ;
      private short Z383Poliza_PolizaCancelada ;
      private short Z384Poliza_PolizaGestion ;
      /// <summary>
      /// Any nonzero value stops webExecute from rendering the master page. INITTRN sets it to 1
      /// whenever a call check fails.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Zero means createObjects and initialize still have to run in webExecute.
      /// </summary>
      private short initialized ;
      private short A452Poliza_Estado ;
      private short A369Poliza_PolizaPeriodoContableAnio ;
      private short A379Poliza_PolizaDocumentada ;
      private short A380Poliza_PolizaTipoDocumentacion ;
      private short A383Poliza_PolizaCancelada ;
      private short A384Poliza_PolizaGestion ;
      private short GX_JID ;
      private short RcdFound35 ;
      private short nIsDirty_35 ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private short Z452Poliza_Estado ;
      private short ZZ369Poliza_PolizaPeriodoContableAnio ;
      private short ZZ379Poliza_PolizaDocumentada ;
      private short ZZ380Poliza_PolizaTipoDocumentacion ;
      private short ZZ383Poliza_PolizaCancelada ;
      private short ZZ384Poliza_PolizaGestion ;
      private short ZZ452Poliza_Estado ;
      private int Z339Poliza_EmpresaRut ;
      private int trnEnded ;
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int edtPoliza_PolizaNumero_Enabled ;
      private int edtPoliza_PolizaPeriodoContableMes_Enabled ;
      private int edtPoliza_PolizaPeriodoContableAnio_Enabled ;
      private int edtPoliza_PolizaNroPropuestaCorredor_Enabled ;
      private int edtPoliza_MonedaCodigo_Enabled ;
      private int edtPoliza_PolizaFechaEmision_Enabled ;
      private int edtPoliza_PolizaVigenciaDesde_Enabled ;
      private int edtPoliza_PolizaVigenciaHasta_Enabled ;
      private int edtPoliza_PolizaPadre_Enabled ;
      private int edtPoliza_ProductoCodigo_Enabled ;
      private int edtPoliza_PolizaDocumentada_Enabled ;
      private int edtPoliza_PolizaTipoDocumentacion_Enabled ;
      private int edtPoliza_ContratanteId_Enabled ;
      private int edtPoliza_ContratanteCodIdentificador_Enabled ;
      private int edtPoliza_ContratanteNombreCompleto_Enabled ;
      private int A339Poliza_EmpresaRut ;
      private int edtPoliza_EmpresaRut_Enabled ;
      private int edtPoliza_PolizaLider_Enabled ;
      private int edtPoliza_PolizaCancelada_Enabled ;
      private int edtPoliza_PolizaGestion_Enabled ;
      private int edtPoliza_PolizaFechaHoraCarga_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int idxLst ;
      private int ZZ339Poliza_EmpresaRut ;
      private long Z338Poliza_ContratanteId ;
      /// <summary>
      /// Contract-holder id, set from the request on the gxLoad_9 route and passed to gxLoad_9.
      /// </summary>
      private long A338Poliza_ContratanteId ;
      private long ZZ338Poliza_ContratanteId ;
      private string sPrefix ;
      private string Z375Poliza_PolizaParticipacion ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the current first request parameter. It is replaced by the decrypted value, by the
      /// next parameter, or by the backup, depending on the route.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// This name is also used as the initial focus target in INITTRN.
      /// </summary>
      private string edtPoliza_PolizaNumero_Internalname ;
      private string A375Poliza_PolizaParticipacion ;
      /// <summary>
      /// Property target used when the Participacion combobox's values are sent on ajax requests.
      /// </summary>
      private string cmbPoliza_PolizaParticipacion_Internalname ;
      private string cmbPoliza_Estado_Internalname ;
      private string divTablemain_Internalname ;
      private string lblTitle_Internalname ;
      private string lblTitle_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private string edtPoliza_PolizaNumero_Jsonclick ;
      private string edtPoliza_PolizaPeriodoContableMes_Internalname ;
      private string edtPoliza_PolizaPeriodoContableMes_Jsonclick ;
      private string edtPoliza_PolizaPeriodoContableAnio_Internalname ;
      private string edtPoliza_PolizaPeriodoContableAnio_Jsonclick ;
      private string edtPoliza_PolizaNroPropuestaCorredor_Internalname ;
      private string edtPoliza_PolizaNroPropuestaCorredor_Jsonclick ;
      private string edtPoliza_MonedaCodigo_Internalname ;
      private string edtPoliza_MonedaCodigo_Jsonclick ;
      private string edtPoliza_PolizaFechaEmision_Internalname ;
      private string edtPoliza_PolizaFechaEmision_Jsonclick ;
      private string edtPoliza_PolizaVigenciaDesde_Internalname ;
      private string edtPoliza_PolizaVigenciaDesde_Jsonclick ;
      private string edtPoliza_PolizaVigenciaHasta_Internalname ;
      private string edtPoliza_PolizaVigenciaHasta_Jsonclick ;
      private string chkPoliza_PolizaCoaseguro_Internalname ;
      private string cmbPoliza_PolizaParticipacion_Jsonclick ;
      private string chkPoliza_PolizaRenovacion_Internalname ;
      private string chkPoliza_PolizaProvisoria_Internalname ;
      private string edtPoliza_PolizaPadre_Internalname ;
      private string edtPoliza_PolizaPadre_Jsonclick ;
      private string edtPoliza_ProductoCodigo_Internalname ;
      private string edtPoliza_ProductoCodigo_Jsonclick ;
      private string edtPoliza_PolizaDocumentada_Internalname ;
      private string edtPoliza_PolizaDocumentada_Jsonclick ;
      private string edtPoliza_PolizaTipoDocumentacion_Internalname ;
      private string edtPoliza_PolizaTipoDocumentacion_Jsonclick ;
      private string edtPoliza_ContratanteId_Internalname ;
      private string edtPoliza_ContratanteId_Jsonclick ;
      private string edtPoliza_ContratanteCodIdentificador_Internalname ;
      private string edtPoliza_ContratanteCodIdentificador_Jsonclick ;
      private string edtPoliza_ContratanteNombreCompleto_Internalname ;
      private string edtPoliza_ContratanteNombreCompleto_Jsonclick ;
      private string chkPoliza_PolizaReaseguroFacultativo_Internalname ;
      private string edtPoliza_EmpresaRut_Internalname ;
      private string edtPoliza_EmpresaRut_Jsonclick ;
      private string edtPoliza_PolizaLider_Internalname ;
      private string edtPoliza_PolizaLider_Jsonclick ;
      private string edtPoliza_PolizaCancelada_Internalname ;
      private string edtPoliza_PolizaCancelada_Jsonclick ;
      private string edtPoliza_PolizaGestion_Internalname ;
      private string edtPoliza_PolizaGestion_Jsonclick ;
      private string edtPoliza_PolizaFechaHoraCarga_Internalname ;
      private string edtPoliza_PolizaFechaHoraCarga_Jsonclick ;
      private string cmbPoliza_Estado_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode35 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string ZZ375Poliza_PolizaParticipacion ;
      /// <summary>
      /// Date-time attributes follow the same A, Z and ZZ pattern as the other columns. A385 also
      /// has a matching n385 flag.
      /// </summary>
      private DateTime Z385Poliza_PolizaFechaHoraCarga ;
      private DateTime A385Poliza_PolizaFechaHoraCarga ;
      private DateTime ZZ385Poliza_PolizaFechaHoraCarga ;
      private DateTime Z371Poliza_PolizaFechaEmision ;
      private DateTime Z372Poliza_PolizaVigenciaDesde ;
      private DateTime Z373Poliza_PolizaVigenciaHasta ;
      private DateTime A371Poliza_PolizaFechaEmision ;
      private DateTime A372Poliza_PolizaVigenciaDesde ;
      private DateTime A373Poliza_PolizaVigenciaHasta ;
      private DateTime ZZ371Poliza_PolizaFechaEmision ;
      private DateTime ZZ372Poliza_PolizaVigenciaDesde ;
      private DateTime ZZ373Poliza_PolizaVigenciaHasta ;
      private bool Z374Poliza_PolizaCoaseguro ;
      private bool Z376Poliza_PolizaRenovacion ;
      private bool Z377Poliza_PolizaProvisoria ;
      private bool Z381Poliza_PolizaReaseguroFacultativo ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool A374Poliza_PolizaCoaseguro ;
      private bool A376Poliza_PolizaRenovacion ;
      private bool A377Poliza_PolizaProvisoria ;
      private bool A381Poliza_PolizaReaseguroFacultativo ;
      /// <summary>
      /// Each n-prefixed flag sits beside the attribute with the same number, for example n385
      /// beside A385 and n263 beside A263. The T000U arrays repeat these pairs.
      /// </summary>
      private bool n385Poliza_PolizaFechaHoraCarga ;
      private bool n263Entidad_EntidadNombre ;
      private bool n264Entidad_EntidadApellido ;
      private bool n266Entidad_EntidadApellidoMat ;
      private bool Gx_longc ;
      private bool ZZ374Poliza_PolizaCoaseguro ;
      private bool ZZ376Poliza_PolizaRenovacion ;
      private bool ZZ377Poliza_PolizaProvisoria ;
      private bool ZZ381Poliza_PolizaReaseguroFacultativo ;
      private string Z334Poliza_PolizaNumero ;
      private string Z368Poliza_PolizaPeriodoContableMes ;
      private string Z370Poliza_PolizaNroPropuestaCorredor ;
      private string Z337Poliza_MonedaCodigo ;
      private string Z378Poliza_PolizaPadre ;
      private string Z336Poliza_ProductoCodigo ;
      private string Z382Poliza_PolizaLider ;
      private string A334Poliza_PolizaNumero ;
      private string A368Poliza_PolizaPeriodoContableMes ;
      private string A370Poliza_PolizaNroPropuestaCorredor ;
      private string A337Poliza_MonedaCodigo ;
      private string A378Poliza_PolizaPadre ;
      private string A336Poliza_ProductoCodigo ;
      private string A448Poliza_ContratanteCodIdentificador ;
      private string A453Poliza_ContratanteNombreCompleto ;
      private string A382Poliza_PolizaLider ;
      private string A263Entidad_EntidadNombre ;
      private string A264Entidad_EntidadApellido ;
      private string A266Entidad_EntidadApellidoMat ;
      private string Z448Poliza_ContratanteCodIdentificador ;
      private string Z263Entidad_EntidadNombre ;
      private string Z264Entidad_EntidadApellido ;
      private string Z266Entidad_EntidadApellidoMat ;
      private string Z453Poliza_ContratanteNombreCompleto ;
      private string ZZ334Poliza_PolizaNumero ;
      private string ZZ368Poliza_PolizaPeriodoContableMes ;
      private string ZZ370Poliza_PolizaNroPropuestaCorredor ;
      private string ZZ337Poliza_MonedaCodigo ;
      private string ZZ378Poliza_PolizaPadre ;
      private string ZZ336Poliza_ProductoCodigo ;
      private string ZZ382Poliza_PolizaLider ;
      private string ZZ448Poliza_ContratanteCodIdentificador ;
      private string ZZ263Entidad_EntidadNombre ;
      private string ZZ264Entidad_EntidadApellido ;
      private string ZZ266Entidad_EntidadApellidoMat ;
      private string ZZ453Poliza_ContratanteNombreCompleto ;
      /// <summary>
      /// Set by both constructors from the context by the names SC3, SOF and Default.
      /// </summary>
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in createObjects, one per boolean attribute: Coaseguro, Renovacion, Provisoria and
      /// ReaseguroFacultativo.
      /// </summary>
      private GXCheckbox chkPoliza_PolizaCoaseguro ;
      /// <summary>
      /// Combobox used by fix_multi_value_controls to check A375Poliza_PolizaParticipacion whenever
      /// it has items.
      /// </summary>
      private GXCombobox cmbPoliza_PolizaParticipacion ;
      private GXCheckbox chkPoliza_PolizaRenovacion ;
      private GXCheckbox chkPoliza_PolizaProvisoria ;
      private GXCheckbox chkPoliza_PolizaReaseguroFacultativo ;
      /// <summary>
      /// Combobox used to check the short A452Poliza_Estado through its one-character text form.
      /// </summary>
      private GXCombobox cmbPoliza_Estado ;
      private IDataStoreProvider pr_sc3 ;
      /// <summary>
      /// Arrays are grouped by the query prefix before the attribute name. The T000U5 group spans
      /// the Poliza columns, the contract-holder id, and the Entidad name fields with their flags.
      /// </summary>
      private string[] T000U5_A334Poliza_PolizaNumero ;
      private string[] T000U5_A368Poliza_PolizaPeriodoContableMes ;
      private short[] T000U5_A369Poliza_PolizaPeriodoContableAnio ;
      private string[] T000U5_A370Poliza_PolizaNroPropuestaCorredor ;
      private string[] T000U5_A337Poliza_MonedaCodigo ;
      private DateTime[] T000U5_A371Poliza_PolizaFechaEmision ;
      private DateTime[] T000U5_A372Poliza_PolizaVigenciaDesde ;
      private DateTime[] T000U5_A373Poliza_PolizaVigenciaHasta ;
      private bool[] T000U5_A374Poliza_PolizaCoaseguro ;
      private string[] T000U5_A375Poliza_PolizaParticipacion ;
      private bool[] T000U5_A376Poliza_PolizaRenovacion ;
      private bool[] T000U5_A377Poliza_PolizaProvisoria ;
      private string[] T000U5_A378Poliza_PolizaPadre ;
      private string[] T000U5_A336Poliza_ProductoCodigo ;
      private short[] T000U5_A379Poliza_PolizaDocumentada ;
      private short[] T000U5_A380Poliza_PolizaTipoDocumentacion ;
      private string[] T000U5_A448Poliza_ContratanteCodIdentificador ;
      private bool[] T000U5_A381Poliza_PolizaReaseguroFacultativo ;
      private int[] T000U5_A339Poliza_EmpresaRut ;
      private string[] T000U5_A382Poliza_PolizaLider ;
      private short[] T000U5_A383Poliza_PolizaCancelada ;
      private short[] T000U5_A384Poliza_PolizaGestion ;
      private DateTime[] T000U5_A385Poliza_PolizaFechaHoraCarga ;
      private bool[] T000U5_n385Poliza_PolizaFechaHoraCarga ;
      private string[] T000U5_A263Entidad_EntidadNombre ;
      private bool[] T000U5_n263Entidad_EntidadNombre ;
      private string[] T000U5_A264Entidad_EntidadApellido ;
      private bool[] T000U5_n264Entidad_EntidadApellido ;
      private string[] T000U5_A266Entidad_EntidadApellidoMat ;
      private bool[] T000U5_n266Entidad_EntidadApellidoMat ;
      private long[] T000U5_A338Poliza_ContratanteId ;
      /// <summary>
      /// The T000U4, T000U6 and T000U13 groups list only the contract-holder identifier and the
      /// three Entidad name fields with their flags.
      /// </summary>
      private string[] T000U4_A448Poliza_ContratanteCodIdentificador ;
      private string[] T000U4_A263Entidad_EntidadNombre ;
      private bool[] T000U4_n263Entidad_EntidadNombre ;
      private string[] T000U4_A264Entidad_EntidadApellido ;
      private bool[] T000U4_n264Entidad_EntidadApellido ;
      private string[] T000U4_A266Entidad_EntidadApellidoMat ;
      private bool[] T000U4_n266Entidad_EntidadApellidoMat ;
      private string[] T000U6_A448Poliza_ContratanteCodIdentificador ;
      private string[] T000U6_A263Entidad_EntidadNombre ;
      private bool[] T000U6_n263Entidad_EntidadNombre ;
      private string[] T000U6_A264Entidad_EntidadApellido ;
      private bool[] T000U6_n264Entidad_EntidadApellido ;
      private string[] T000U6_A266Entidad_EntidadApellidoMat ;
      private bool[] T000U6_n266Entidad_EntidadApellidoMat ;
      /// <summary>
      /// Single-column groups such as T000U7, T000U8 and T000U9 carry only the Poliza number.
      /// </summary>
      private string[] T000U7_A334Poliza_PolizaNumero ;
      /// <summary>
      /// The T000U3 and T000U2 groups repeat the Poliza columns of T000U5 without the Entidad name
      /// fields.
      /// </summary>
      private string[] T000U3_A334Poliza_PolizaNumero ;
      private string[] T000U3_A368Poliza_PolizaPeriodoContableMes ;
      private short[] T000U3_A369Poliza_PolizaPeriodoContableAnio ;
      private string[] T000U3_A370Poliza_PolizaNroPropuestaCorredor ;
      private string[] T000U3_A337Poliza_MonedaCodigo ;
      private DateTime[] T000U3_A371Poliza_PolizaFechaEmision ;
      private DateTime[] T000U3_A372Poliza_PolizaVigenciaDesde ;
      private DateTime[] T000U3_A373Poliza_PolizaVigenciaHasta ;
      private bool[] T000U3_A374Poliza_PolizaCoaseguro ;
      private string[] T000U3_A375Poliza_PolizaParticipacion ;
      private bool[] T000U3_A376Poliza_PolizaRenovacion ;
      private bool[] T000U3_A377Poliza_PolizaProvisoria ;
      private string[] T000U3_A378Poliza_PolizaPadre ;
      private string[] T000U3_A336Poliza_ProductoCodigo ;
      private short[] T000U3_A379Poliza_PolizaDocumentada ;
      private short[] T000U3_A380Poliza_PolizaTipoDocumentacion ;
      private bool[] T000U3_A381Poliza_PolizaReaseguroFacultativo ;
      private int[] T000U3_A339Poliza_EmpresaRut ;
      private string[] T000U3_A382Poliza_PolizaLider ;
      private short[] T000U3_A383Poliza_PolizaCancelada ;
      private short[] T000U3_A384Poliza_PolizaGestion ;
      private DateTime[] T000U3_A385Poliza_PolizaFechaHoraCarga ;
      private bool[] T000U3_n385Poliza_PolizaFechaHoraCarga ;
      private long[] T000U3_A338Poliza_ContratanteId ;
      private string[] T000U8_A334Poliza_PolizaNumero ;
      private string[] T000U9_A334Poliza_PolizaNumero ;
      private string[] T000U2_A334Poliza_PolizaNumero ;
      private string[] T000U2_A368Poliza_PolizaPeriodoContableMes ;
      private short[] T000U2_A369Poliza_PolizaPeriodoContableAnio ;
      private string[] T000U2_A370Poliza_PolizaNroPropuestaCorredor ;
      private string[] T000U2_A337Poliza_MonedaCodigo ;
      private DateTime[] T000U2_A371Poliza_PolizaFechaEmision ;
      private DateTime[] T000U2_A372Poliza_PolizaVigenciaDesde ;
      private DateTime[] T000U2_A373Poliza_PolizaVigenciaHasta ;
      private bool[] T000U2_A374Poliza_PolizaCoaseguro ;
      private string[] T000U2_A375Poliza_PolizaParticipacion ;
      private bool[] T000U2_A376Poliza_PolizaRenovacion ;
      private bool[] T000U2_A377Poliza_PolizaProvisoria ;
      private string[] T000U2_A378Poliza_PolizaPadre ;
      private string[] T000U2_A336Poliza_ProductoCodigo ;
      private short[] T000U2_A379Poliza_PolizaDocumentada ;
      private short[] T000U2_A380Poliza_PolizaTipoDocumentacion ;
      private bool[] T000U2_A381Poliza_PolizaReaseguroFacultativo ;
      private int[] T000U2_A339Poliza_EmpresaRut ;
      private string[] T000U2_A382Poliza_PolizaLider ;
      private short[] T000U2_A383Poliza_PolizaCancelada ;
      private short[] T000U2_A384Poliza_PolizaGestion ;
      private DateTime[] T000U2_A385Poliza_PolizaFechaHoraCarga ;
      private bool[] T000U2_n385Poliza_PolizaFechaHoraCarga ;
      private long[] T000U2_A338Poliza_ContratanteId ;
      private string[] T000U13_A448Poliza_ContratanteCodIdentificador ;
      private string[] T000U13_A263Entidad_EntidadNombre ;
      private bool[] T000U13_n263Entidad_EntidadNombre ;
      private string[] T000U13_A264Entidad_EntidadApellido ;
      private bool[] T000U13_n264Entidad_EntidadApellido ;
      private string[] T000U13_A266Entidad_EntidadApellidoMat ;
      private bool[] T000U13_n266Entidad_EntidadApellidoMat ;
      /// <summary>
      /// T000U14 pairs the Poliza number with a corredor id, and T000U15 pairs it with an endoso
      /// number.
      /// </summary>
      private string[] T000U14_A334Poliza_PolizaNumero ;
      private long[] T000U14_A340PolizaCorredor_CorredorId ;
      private string[] T000U15_A334Poliza_PolizaNumero ;
      private short[] T000U15_A335PolizaEndoso_PolizaEndosoNumero ;
      private IDataStoreProvider pr_default ;
      private string[] T000U16_A334Poliza_PolizaNumero ;
      private IDataStoreProvider pr_sof ;
      /// <summary>
      /// Receives the description meta item, and on request the generator item, in INITTRN for
      /// non-SPA requests.
      /// </summary>
      private GXWebForm Form ;
   }

}
