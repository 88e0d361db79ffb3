/*
 * Rebuilds the form's state at the start of each request and routes any posted button event to its
 * handler. On a POST, standaloneStartupServer reads two sets of values: the Z-prefixed values from
 * hidden inputs and the A-prefixed values from the visible controls. Numeric and date inputs are
 * checked, and any bad value is reported, focused and reset. On a GET, it picks display or insert
 * mode instead. standaloneStartup then adjusts the buttons and calls Process, which decodes the
 * posted event name and calls the matching btn_ handler. AfterTrn re-initialises the form once a
 * transaction has ended, and clears fields again when the mode is insert.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public partial class poliza : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Plain entry point; all the work happens in standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-ajax entry point. It sets up the environment and transaction, then runs the normal
      /// startup, which includes event dispatch, before Draw. Because of that order, the rendered
      /// form shows the result of the handled event, and the closing hidden fields are sent last.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Reads request state and sets Gx_mode first, then adjusts the buttons and enabled controls
      /// for that state, and only then dispatches the posted event. Moving Process earlier would
      /// run handlers on fields that have not been read yet.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Fills every form field from the request on a POST. On a GET it chooses the mode, which is
      /// display when the first parameter is "viewer" and insert otherwise.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         // Defaults are applied before the posted values are read, so any value present in the
         // post overwrites its default.
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Z-prefixed values come from hidden inputs named after the fields themselves. Unlike
            // the visible controls below, their numbers are parsed and cast without a range check.
            Z334Poliza_PolizaNumero = cgiGet( "Z334Poliza_PolizaNumero");
            Z368Poliza_PolizaPeriodoContableMes = cgiGet( "Z368Poliza_PolizaPeriodoContableMes");
            Z369Poliza_PolizaPeriodoContableAnio = (short)(context.localUtil.CToN( cgiGet( "Z369Poliza_PolizaPeriodoContableAnio"), ",", "."));
            Z370Poliza_PolizaNroPropuestaCorredor = cgiGet( "Z370Poliza_PolizaNroPropuestaCorredor");
            Z337Poliza_MonedaCodigo = cgiGet( "Z337Poliza_MonedaCodigo");
            Z371Poliza_PolizaFechaEmision = context.localUtil.CToD( cgiGet( "Z371Poliza_PolizaFechaEmision"), 0);
            Z372Poliza_PolizaVigenciaDesde = context.localUtil.CToD( cgiGet( "Z372Poliza_PolizaVigenciaDesde"), 0);
            Z373Poliza_PolizaVigenciaHasta = context.localUtil.CToD( cgiGet( "Z373Poliza_PolizaVigenciaHasta"), 0);
            Z374Poliza_PolizaCoaseguro = StringUtil.StrToBool( cgiGet( "Z374Poliza_PolizaCoaseguro"));
            Z375Poliza_PolizaParticipacion = cgiGet( "Z375Poliza_PolizaParticipacion");
            Z376Poliza_PolizaRenovacion = StringUtil.StrToBool( cgiGet( "Z376Poliza_PolizaRenovacion"));
            Z377Poliza_PolizaProvisoria = StringUtil.StrToBool( cgiGet( "Z377Poliza_PolizaProvisoria"));
            Z378Poliza_PolizaPadre = cgiGet( "Z378Poliza_PolizaPadre");
            Z336Poliza_ProductoCodigo = cgiGet( "Z336Poliza_ProductoCodigo");
            Z379Poliza_PolizaDocumentada = (short)(context.localUtil.CToN( cgiGet( "Z379Poliza_PolizaDocumentada"), ",", "."));
            Z380Poliza_PolizaTipoDocumentacion = (short)(context.localUtil.CToN( cgiGet( "Z380Poliza_PolizaTipoDocumentacion"), ",", "."));
            Z381Poliza_PolizaReaseguroFacultativo = StringUtil.StrToBool( cgiGet( "Z381Poliza_PolizaReaseguroFacultativo"));
            Z339Poliza_EmpresaRut = (int)(context.localUtil.CToN( cgiGet( "Z339Poliza_EmpresaRut"), ",", "."));
            Z382Poliza_PolizaLider = cgiGet( "Z382Poliza_PolizaLider");
            Z383Poliza_PolizaCancelada = (short)(context.localUtil.CToN( cgiGet( "Z383Poliza_PolizaCancelada"), ",", "."));
            Z384Poliza_PolizaGestion = (short)(context.localUtil.CToN( cgiGet( "Z384Poliza_PolizaGestion"), ",", "."));
            Z385Poliza_PolizaFechaHoraCarga = context.localUtil.CToT( cgiGet( "Z385Poliza_PolizaFechaHoraCarga"), 0);
            // This null flag is taken from A385 before A385 is read from the post. The same line
            // after the posted date-time is read recomputes it and so decides the final flag.
            n385Poliza_PolizaFechaHoraCarga = (DateTime.MinValue==A385Poliza_PolizaFechaHoraCarga);
            Z338Poliza_ContratanteId = (long)(context.localUtil.CToN( cgiGet( "Z338Poliza_ContratanteId"), ",", "."));
            // IsConfirmed, IsModified and the mode all come back from hidden inputs. On a POST the
            // mode is therefore whatever the client returns, not something chosen here.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // The entity name parts are read from hidden inputs, and their null flags are cleared
            // even when the posted text is empty.
            A263Entidad_EntidadNombre = cgiGet( "ENTIDAD_ENTIDADNOMBRE");
            n263Entidad_EntidadNombre = false;
            A264Entidad_EntidadApellido = cgiGet( "ENTIDAD_ENTIDADAPELLIDO");
            n264Entidad_EntidadApellido = false;
            A266Entidad_EntidadApellidoMat = cgiGet( "ENTIDAD_ENTIDADAPELLIDOMAT");
            n266Entidad_EntidadApellidoMat = false;
            // Each value read from a control is passed straight to AssignAttri under the field's
            // attribute name, so the same value is held both in the field and in the form
            // attribute.
            A334Poliza_PolizaNumero = cgiGet( edtPoliza_PolizaNumero_Internalname);
            AssignAttri("", false, "A334Poliza_PolizaNumero", A334Poliza_PolizaNumero);
            A368Poliza_PolizaPeriodoContableMes = cgiGet( edtPoliza_PolizaPeriodoContableMes_Internalname);
            AssignAttri("", false, "A368Poliza_PolizaPeriodoContableMes", A368Poliza_PolizaPeriodoContableMes);
            // The raw input is parsed twice and must lie between 0 and 9999, which also keeps the
            // later cast to short from overflowing. For example, "-5" or "12000" adds the
            // bad-number message, sets AnyError and wbErr, moves focus to the control and stores
            // 0. Input such as "2024" is stored as is.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaPeriodoContableAnio_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaPeriodoContableAnio_Internalname), ",", ".") > 9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POLIZA_POLIZAPERIODOCONTABLEANIO");
               AnyError = 1;
               GX_FocusControl = edtPoliza_PolizaPeriodoContableAnio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A369Poliza_PolizaPeriodoContableAnio = 0;
               AssignAttri("", false, "A369Poliza_PolizaPeriodoContableAnio", StringUtil.LTrimStr( A369Poliza_PolizaPeriodoContableAnio, 4, 0));
            }
            else
            {
               A369Poliza_PolizaPeriodoContableAnio = (short)(context.localUtil.CToN( cgiGet( edtPoliza_PolizaPeriodoContableAnio_Internalname), ",", "."));
               AssignAttri("", false, "A369Poliza_PolizaPeriodoContableAnio", StringUtil.LTrimStr( A369Poliza_PolizaPeriodoContableAnio, 4, 0));
            }
            A370Poliza_PolizaNroPropuestaCorredor = cgiGet( edtPoliza_PolizaNroPropuestaCorredor_Internalname);
            AssignAttri("", false, "A370Poliza_PolizaNroPropuestaCorredor", A370Poliza_PolizaNroPropuestaCorredor);
            A337Poliza_MonedaCodigo = cgiGet( edtPoliza_MonedaCodigo_Internalname);
            AssignAttri("", false, "A337Poliza_MonedaCodigo", A337Poliza_MonedaCodigo);
            // VCDate returns 0 for a string it cannot read as a date. In that case the error path
            // stores DateTime.MinValue, which is formatted with the "99/99/9999" pattern like any
            // other date. The same pattern repeats for the two validity dates below.
            if ( context.localUtil.VCDate( cgiGet( edtPoliza_PolizaFechaEmision_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Poliza_Poliza Fecha Emision"}), 1, "POLIZA_POLIZAFECHAEMISION");
               AnyError = 1;
               GX_FocusControl = edtPoliza_PolizaFechaEmision_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A371Poliza_PolizaFechaEmision = DateTime.MinValue;
               AssignAttri("", false, "A371Poliza_PolizaFechaEmision", context.localUtil.Format(A371Poliza_PolizaFechaEmision, "99/99/9999"));
            }
            else
            {
               A371Poliza_PolizaFechaEmision = context.localUtil.CToD( cgiGet( edtPoliza_PolizaFechaEmision_Internalname), 2);
               AssignAttri("", false, "A371Poliza_PolizaFechaEmision", context.localUtil.Format(A371Poliza_PolizaFechaEmision, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtPoliza_PolizaVigenciaDesde_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Poliza_Poliza Vigencia Desde"}), 1, "POLIZA_POLIZAVIGENCIADESDE");
               AnyError = 1;
               GX_FocusControl = edtPoliza_PolizaVigenciaDesde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A372Poliza_PolizaVigenciaDesde = DateTime.MinValue;
               AssignAttri("", false, "A372Poliza_PolizaVigenciaDesde", context.localUtil.Format(A372Poliza_PolizaVigenciaDesde, "99/99/9999"));
            }
            else
            {
               A372Poliza_PolizaVigenciaDesde = context.localUtil.CToD( cgiGet( edtPoliza_PolizaVigenciaDesde_Internalname), 2);
               AssignAttri("", false, "A372Poliza_PolizaVigenciaDesde", context.localUtil.Format(A372Poliza_PolizaVigenciaDesde, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtPoliza_PolizaVigenciaHasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Poliza_Poliza Vigencia Hasta"}), 1, "POLIZA_POLIZAVIGENCIAHASTA");
               AnyError = 1;
               GX_FocusControl = edtPoliza_PolizaVigenciaHasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A373Poliza_PolizaVigenciaHasta = DateTime.MinValue;
               AssignAttri("", false, "A373Poliza_PolizaVigenciaHasta", context.localUtil.Format(A373Poliza_PolizaVigenciaHasta, "99/99/9999"));
            }
            else
            {
               A373Poliza_PolizaVigenciaHasta = context.localUtil.CToD( cgiGet( edtPoliza_PolizaVigenciaHasta_Internalname), 2);
               AssignAttri("", false, "A373Poliza_PolizaVigenciaHasta", context.localUtil.Format(A373Poliza_PolizaVigenciaHasta, "99/99/9999"));
            }
            A374Poliza_PolizaCoaseguro = StringUtil.StrToBool( cgiGet( chkPoliza_PolizaCoaseguro_Internalname));
            AssignAttri("", false, "A374Poliza_PolizaCoaseguro", A374Poliza_PolizaCoaseguro);
            // The combo's CurrentValue and A375 both take the same posted string, so the control
            // and the attribute start out equal.
            cmbPoliza_PolizaParticipacion.CurrentValue = cgiGet( cmbPoliza_PolizaParticipacion_Internalname);
            A375Poliza_PolizaParticipacion = cgiGet( cmbPoliza_PolizaParticipacion_Internalname);
            AssignAttri("", false, "A375Poliza_PolizaParticipacion", A375Poliza_PolizaParticipacion);
            A376Poliza_PolizaRenovacion = StringUtil.StrToBool( cgiGet( chkPoliza_PolizaRenovacion_Internalname));
            AssignAttri("", false, "A376Poliza_PolizaRenovacion", A376Poliza_PolizaRenovacion);
            A377Poliza_PolizaProvisoria = StringUtil.StrToBool( cgiGet( chkPoliza_PolizaProvisoria_Internalname));
            AssignAttri("", false, "A377Poliza_PolizaProvisoria", A377Poliza_PolizaProvisoria);
            A378Poliza_PolizaPadre = cgiGet( edtPoliza_PolizaPadre_Internalname);
            AssignAttri("", false, "A378Poliza_PolizaPadre", A378Poliza_PolizaPadre);
            A336Poliza_ProductoCodigo = cgiGet( edtPoliza_ProductoCodigo_Internalname);
            AssignAttri("", false, "A336Poliza_ProductoCodigo", A336Poliza_ProductoCodigo);
            // This field accepts only 0 to 9 and is formatted with Str to one character wide. For
            // example, "10" fails the check and becomes 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaDocumentada_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaDocumentada_Internalname), ",", ".") > 9) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POLIZA_POLIZADOCUMENTADA");
               AnyError = 1;
               GX_FocusControl = edtPoliza_PolizaDocumentada_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A379Poliza_PolizaDocumentada = 0;
               AssignAttri("", false, "A379Poliza_PolizaDocumentada", StringUtil.Str( A379Poliza_PolizaDocumentada, 1, 0));
            }
            else
            {
               A379Poliza_PolizaDocumentada = (short)(context.localUtil.CToN( cgiGet( edtPoliza_PolizaDocumentada_Internalname), ",", "."));
               AssignAttri("", false, "A379Poliza_PolizaDocumentada", StringUtil.Str( A379Poliza_PolizaDocumentada, 1, 0));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaTipoDocumentacion_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaTipoDocumentacion_Internalname), ",", ".") > 9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POLIZA_POLIZATIPODOCUMENTACION");
               AnyError = 1;
               GX_FocusControl = edtPoliza_PolizaTipoDocumentacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A380Poliza_PolizaTipoDocumentacion = 0;
               AssignAttri("", false, "A380Poliza_PolizaTipoDocumentacion", StringUtil.LTrimStr( A380Poliza_PolizaTipoDocumentacion, 4, 0));
            }
            else
            {
               A380Poliza_PolizaTipoDocumentacion = (short)(context.localUtil.CToN( cgiGet( edtPoliza_PolizaTipoDocumentacion_Internalname), ",", "."));
               AssignAttri("", false, "A380Poliza_PolizaTipoDocumentacion", StringUtil.LTrimStr( A380Poliza_PolizaTipoDocumentacion, 4, 0));
            }
            // The upper limit is 9999999999, which exceeds the range of int, so this value is held
            // and cast as long. For example, "12345678901" fails the check and is stored as 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPoliza_ContratanteId_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtPoliza_ContratanteId_Internalname), ",", ".") > 9999999999L) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POLIZA_CONTRATANTEID");
               AnyError = 1;
               GX_FocusControl = edtPoliza_ContratanteId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A338Poliza_ContratanteId = 0;
               AssignAttri("", false, "A338Poliza_ContratanteId", StringUtil.LTrimStr( A338Poliza_ContratanteId, 10, 0));
            }
            else
            {
               A338Poliza_ContratanteId = (long)(context.localUtil.CToN( cgiGet( edtPoliza_ContratanteId_Internalname), ",", "."));
               AssignAttri("", false, "A338Poliza_ContratanteId", StringUtil.LTrimStr( A338Poliza_ContratanteId, 10, 0));
            }
            A448Poliza_ContratanteCodIdentificador = cgiGet( edtPoliza_ContratanteCodIdentificador_Internalname);
            AssignAttri("", false, "A448Poliza_ContratanteCodIdentificador", A448Poliza_ContratanteCodIdentificador);
            A453Poliza_ContratanteNombreCompleto = cgiGet( edtPoliza_ContratanteNombreCompleto_Internalname);
            AssignAttri("", false, "A453Poliza_ContratanteNombreCompleto", A453Poliza_ContratanteNombreCompleto);
            A381Poliza_PolizaReaseguroFacultativo = StringUtil.StrToBool( cgiGet( chkPoliza_PolizaReaseguroFacultativo_Internalname));
            AssignAttri("", false, "A381Poliza_PolizaReaseguroFacultativo", A381Poliza_PolizaReaseguroFacultativo);
            // The limit is 999999999, nine digits, which fits in int and matches the width of 9
            // used when formatting.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPoliza_EmpresaRut_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtPoliza_EmpresaRut_Internalname), ",", ".") > 999999999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POLIZA_EMPRESARUT");
               AnyError = 1;
               GX_FocusControl = edtPoliza_EmpresaRut_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A339Poliza_EmpresaRut = 0;
               AssignAttri("", false, "A339Poliza_EmpresaRut", StringUtil.LTrimStr( A339Poliza_EmpresaRut, 9, 0));
            }
            else
            {
               A339Poliza_EmpresaRut = (int)(context.localUtil.CToN( cgiGet( edtPoliza_EmpresaRut_Internalname), ",", "."));
               AssignAttri("", false, "A339Poliza_EmpresaRut", StringUtil.LTrimStr( A339Poliza_EmpresaRut, 9, 0));
            }
            A382Poliza_PolizaLider = cgiGet( edtPoliza_PolizaLider_Internalname);
            AssignAttri("", false, "A382Poliza_PolizaLider", A382Poliza_PolizaLider);
            if ( ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaCancelada_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaCancelada_Internalname), ",", ".") > 9) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POLIZA_POLIZACANCELADA");
               AnyError = 1;
               GX_FocusControl = edtPoliza_PolizaCancelada_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A383Poliza_PolizaCancelada = 0;
               AssignAttri("", false, "A383Poliza_PolizaCancelada", StringUtil.Str( A383Poliza_PolizaCancelada, 1, 0));
            }
            else
            {
               A383Poliza_PolizaCancelada = (short)(context.localUtil.CToN( cgiGet( edtPoliza_PolizaCancelada_Internalname), ",", "."));
               AssignAttri("", false, "A383Poliza_PolizaCancelada", StringUtil.Str( A383Poliza_PolizaCancelada, 1, 0));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaGestion_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtPoliza_PolizaGestion_Internalname), ",", ".") > 9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POLIZA_POLIZAGESTION");
               AnyError = 1;
               GX_FocusControl = edtPoliza_PolizaGestion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A384Poliza_PolizaGestion = 0;
               AssignAttri("", false, "A384Poliza_PolizaGestion", StringUtil.LTrimStr( A384Poliza_PolizaGestion, 4, 0));
            }
            else
            {
               A384Poliza_PolizaGestion = (short)(context.localUtil.CToN( cgiGet( edtPoliza_PolizaGestion_Internalname), ",", "."));
               AssignAttri("", false, "A384Poliza_PolizaGestion", StringUtil.LTrimStr( A384Poliza_PolizaGestion, 4, 0));
            }
            // Date-time input is checked with VCDateTime. On failure the value becomes MinValue,
            // and TToC formats it with "/" for dates and ":" for times.
            if ( context.localUtil.VCDateTime( cgiGet( edtPoliza_PolizaFechaHoraCarga_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Poliza_Poliza Fecha Hora Carga"}), 1, "POLIZA_POLIZAFECHAHORACARGA");
               AnyError = 1;
               GX_FocusControl = edtPoliza_PolizaFechaHoraCarga_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A385Poliza_PolizaFechaHoraCarga = DateTime.MinValue;
               // Set to false here, but the recomputation below turns it back to true because A385
               // was just set to MinValue.
               n385Poliza_PolizaFechaHoraCarga = false;
               AssignAttri("", false, "A385Poliza_PolizaFechaHoraCarga", context.localUtil.TToC( A385Poliza_PolizaFechaHoraCarga, 10, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               A385Poliza_PolizaFechaHoraCarga = context.localUtil.CToT( cgiGet( edtPoliza_PolizaFechaHoraCarga_Internalname));
               n385Poliza_PolizaFechaHoraCarga = false;
               AssignAttri("", false, "A385Poliza_PolizaFechaHoraCarga", context.localUtil.TToC( A385Poliza_PolizaFechaHoraCarga, 10, 8, 0, 3, "/", ":", " "));
            }
            // This is the recomputation that decides the final null flag: it is true exactly when
            // A385 ended as DateTime.MinValue, as it does after the invalid branch above.
            n385Poliza_PolizaFechaHoraCarga = (DateTime.MinValue==A385Poliza_PolizaFechaHoraCarga);
            cmbPoliza_Estado.CurrentValue = cgiGet( cmbPoliza_Estado_Internalname);
            // The state combo is parsed with NumberUtil.Val rather than the range-checked CToN
            // path used for the edit fields. It is then cast to short and formatted one character
            // wide.
            A452Poliza_Estado = (short)(NumberUtil.Val( cgiGet( cmbPoliza_Estado_Internalname), "."));
            AssignAttri("", false, "A452Poliza_Estado", StringUtil.Str( A452Poliza_Estado, 1, 0));
            // GXKey is the GX_SESSION_ID cookie, decrypted with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // On a POST, standaloneNotModal runs only after every posted value has been read. On a
            // GET, it runs before the mode is chosen.
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // When the first web parameter is "viewer", the record key is taken from the next URL
            // parameter and the form is put into display mode.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A334Poliza_PolizaNumero = GetNextPar( );
               AssignAttri("", false, "A334Poliza_PolizaNumero", A334Poliza_PolizaNumero);
               // Gx_mode is set to "DSP" again after getEqualNoModal, so whatever mode that call
               // leaves behind is overwritten before the display buttons and standaloneModal run.
               getEqualNoModal( ) ;
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any GET that is not a "viewer" request opens the form in insert mode.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Runs only for a POST that carries a non-empty _EventName. The first character of the name
      /// gives the event kind. For example, "EENTER." is split into kind "E" and "ENTER.". The
      /// trailing "." marks a standard event, and once it is stripped, "ENTER" selects btn_enter.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid id and row id are read here alongside the event name, but only the name
            // drives the dispatch below.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
               // Events of kind "M" are skipped entirely and leave wbHandled unset.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For kind "E", only names ending in "." are matched against the standard
                     // buttons. A name such as "EENTER" without the dot calls no handler.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           // "LSCR" is the only name here that calls AfterKeyLoadScreen rather
                           // than a btn_ handler.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Every non-"M" event ends up marked handled, including "E" names that matched
                  // none of the cases above and events of any other kind.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Does nothing unless trnEnded is 1, and resets the flag to 0 so the block runs once per
      /// ended transaction.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode, the fields are cleared by InitAll0U35, and the two standalone steps
            // are then run a second time so the cleared form gets the same setup as a fresh one.
            if ( IsIns( ) )
            {
               InitAll0U35( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// The form's string form is always the empty string.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// No content info is provided; callers always receive null.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// Only insert mode changes the delete button: it is disabled and its Enabled property is
      /// sent as "0". In any other mode the button keeps whatever state it already had.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
         }
      }
   }

}
