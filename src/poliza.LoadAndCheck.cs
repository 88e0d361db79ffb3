/*
 * Loads, derives and checks one policy record for a web form, keeping each value in server fields
 * and pushing it to the page through AssignAttri and AssignProp. Load0U35 reads the row for the
 * key A334Poliza_PolizaNumero through cursor 3 of pr_sc3. It then records the read values with
 * ZM0U35(-8) and derives status and full name in OnLoadActions0U35. CheckExtendedTable0U35
 * validates dates and participation and fetches contractor data through cursor 2, which
 * CloseExtendedTableCursors0U35 also closes. gxLoad_9 answers a contractor lookup and GetKey0U35
 * only tests whether the key exists. Every check reports failure through the shared AnyError flag
 * and GX_FocusControl.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Security;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Hides the delete, first, previous, next, last and select buttons. It also hides enter in
		/// display mode, then calls DisableAttributes0U35. Each change is stored in its Visible
		/// field and sent to the page as text through LTrimStr, so 0 is sent as "0".
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_delete_Visible, 5, 0), true);
			bttBtn_first_Visible = 0;
			AssignProp("", false, bttBtn_first_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_first_Visible, 5, 0), true);
			bttBtn_previous_Visible = 0;
			AssignProp("", false, bttBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_previous_Visible, 5, 0), true);
			bttBtn_next_Visible = 0;
			AssignProp("", false, bttBtn_next_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_next_Visible, 5, 0), true);
			bttBtn_last_Visible = 0;
			AssignProp("", false, bttBtn_last_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_last_Visible, 5, 0), true);
			bttBtn_select_Visible = 0;
			AssignProp("", false, bttBtn_select_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_select_Visible, 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_delete_Visible, 5, 0), true);
			// In display mode the enter button is hidden as well, which leaves the form with no
			// visible submit action.
			if ( IsDsp() )
			{
				bttBtn_enter_Visible = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_enter_Visible, 5, 0), true);
			}
			DisableAttributes0U35( ) ;
		}

		/// <summary>
		/// Adds a message only after a confirmed pass with no errors (IsConfirmed == 1 and AnyError
		/// == 0). Delete mode gets the delete-confirmation text and every other mode gets the
		/// must-confirm text.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( ( IsConfirmed == 1 ) ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		protected void ResetCaption0U0( )
		{
		}

		/// <summary>
		/// Copies values into the Z fields according to GX_JID. With 8 or 0, a non-insert takes row
		/// 0 of the T000U3 buffers and an insert takes the current A values. With -8, all current A
		/// values are copied, as Load0U35 does right after reading a row.
		/// </summary>
		protected void ZM0U35( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the values come from index 0 of the T000U3 buffers, so those
				// buffers must already hold the row when this branch runs.
				if ( ! IsIns( ) )
				{
					Z368Poliza_PolizaPeriodoContableMes = T000U3_A368Poliza_PolizaPeriodoContableMes[0];
					Z369Poliza_PolizaPeriodoContableAnio = T000U3_A369Poliza_PolizaPeriodoContableAnio[0];
					Z370Poliza_PolizaNroPropuestaCorredor = T000U3_A370Poliza_PolizaNroPropuestaCorredor[0];
					Z337Poliza_MonedaCodigo = T000U3_A337Poliza_MonedaCodigo[0];
					Z371Poliza_PolizaFechaEmision = T000U3_A371Poliza_PolizaFechaEmision[0];
					Z372Poliza_PolizaVigenciaDesde = T000U3_A372Poliza_PolizaVigenciaDesde[0];
					Z373Poliza_PolizaVigenciaHasta = T000U3_A373Poliza_PolizaVigenciaHasta[0];
					Z374Poliza_PolizaCoaseguro = T000U3_A374Poliza_PolizaCoaseguro[0];
					Z375Poliza_PolizaParticipacion = T000U3_A375Poliza_PolizaParticipacion[0];
					Z376Poliza_PolizaRenovacion = T000U3_A376Poliza_PolizaRenovacion[0];
					Z377Poliza_PolizaProvisoria = T000U3_A377Poliza_PolizaProvisoria[0];
					Z378Poliza_PolizaPadre = T000U3_A378Poliza_PolizaPadre[0];
					Z336Poliza_ProductoCodigo = T000U3_A336Poliza_ProductoCodigo[0];
					Z379Poliza_PolizaDocumentada = T000U3_A379Poliza_PolizaDocumentada[0];
					Z380Poliza_PolizaTipoDocumentacion = T000U3_A380Poliza_PolizaTipoDocumentacion[0];
					Z381Poliza_PolizaReaseguroFacultativo = T000U3_A381Poliza_PolizaReaseguroFacultativo[0];
					Z339Poliza_EmpresaRut = T000U3_A339Poliza_EmpresaRut[0];
					Z382Poliza_PolizaLider = T000U3_A382Poliza_PolizaLider[0];
					Z383Poliza_PolizaCancelada = T000U3_A383Poliza_PolizaCancelada[0];
					Z384Poliza_PolizaGestion = T000U3_A384Poliza_PolizaGestion[0];
					Z385Poliza_PolizaFechaHoraCarga = T000U3_A385Poliza_PolizaFechaHoraCarga[0];
					Z338Poliza_ContratanteId = T000U3_A338Poliza_ContratanteId[0];
				}
				else
				{
					Z368Poliza_PolizaPeriodoContableMes = A368Poliza_PolizaPeriodoContableMes;
					Z369Poliza_PolizaPeriodoContableAnio = A369Poliza_PolizaPeriodoContableAnio;
					Z370Poliza_PolizaNroPropuestaCorredor = A370Poliza_PolizaNroPropuestaCorredor;
					Z337Poliza_MonedaCodigo = A337Poliza_MonedaCodigo;
					Z371Poliza_PolizaFechaEmision = A371Poliza_PolizaFechaEmision;
					Z372Poliza_PolizaVigenciaDesde = A372Poliza_PolizaVigenciaDesde;
					Z373Poliza_PolizaVigenciaHasta = A373Poliza_PolizaVigenciaHasta;
					Z374Poliza_PolizaCoaseguro = A374Poliza_PolizaCoaseguro;
					Z375Poliza_PolizaParticipacion = A375Poliza_PolizaParticipacion;
					Z376Poliza_PolizaRenovacion = A376Poliza_PolizaRenovacion;
					Z377Poliza_PolizaProvisoria = A377Poliza_PolizaProvisoria;
					Z378Poliza_PolizaPadre = A378Poliza_PolizaPadre;
					Z336Poliza_ProductoCodigo = A336Poliza_ProductoCodigo;
					Z379Poliza_PolizaDocumentada = A379Poliza_PolizaDocumentada;
					Z380Poliza_PolizaTipoDocumentacion = A380Poliza_PolizaTipoDocumentacion;
					Z381Poliza_PolizaReaseguroFacultativo = A381Poliza_PolizaReaseguroFacultativo;
					Z339Poliza_EmpresaRut = A339Poliza_EmpresaRut;
					Z382Poliza_PolizaLider = A382Poliza_PolizaLider;
					Z383Poliza_PolizaCancelada = A383Poliza_PolizaCancelada;
					Z384Poliza_PolizaGestion = A384Poliza_PolizaGestion;
					Z385Poliza_PolizaFechaHoraCarga = A385Poliza_PolizaFechaHoraCarga;
					Z338Poliza_ContratanteId = A338Poliza_ContratanteId;
				}
			}
			// Unlike the 8/0 branch, this also records the key A334 and the contractor-derived
			// fields A448, A263, A264 and A266.
			if ( GX_JID == -8 )
			{
				Z334Poliza_PolizaNumero = A334Poliza_PolizaNumero;
				Z368Poliza_PolizaPeriodoContableMes = A368Poliza_PolizaPeriodoContableMes;
				Z369Poliza_PolizaPeriodoContableAnio = A369Poliza_PolizaPeriodoContableAnio;
				Z370Poliza_PolizaNroPropuestaCorredor = A370Poliza_PolizaNroPropuestaCorredor;
				Z337Poliza_MonedaCodigo = A337Poliza_MonedaCodigo;
				Z371Poliza_PolizaFechaEmision = A371Poliza_PolizaFechaEmision;
				Z372Poliza_PolizaVigenciaDesde = A372Poliza_PolizaVigenciaDesde;
				Z373Poliza_PolizaVigenciaHasta = A373Poliza_PolizaVigenciaHasta;
				Z374Poliza_PolizaCoaseguro = A374Poliza_PolizaCoaseguro;
				Z375Poliza_PolizaParticipacion = A375Poliza_PolizaParticipacion;
				Z376Poliza_PolizaRenovacion = A376Poliza_PolizaRenovacion;
				Z377Poliza_PolizaProvisoria = A377Poliza_PolizaProvisoria;
				Z378Poliza_PolizaPadre = A378Poliza_PolizaPadre;
				Z336Poliza_ProductoCodigo = A336Poliza_ProductoCodigo;
				Z379Poliza_PolizaDocumentada = A379Poliza_PolizaDocumentada;
				Z380Poliza_PolizaTipoDocumentacion = A380Poliza_PolizaTipoDocumentacion;
				Z381Poliza_PolizaReaseguroFacultativo = A381Poliza_PolizaReaseguroFacultativo;
				Z339Poliza_EmpresaRut = A339Poliza_EmpresaRut;
				Z382Poliza_PolizaLider = A382Poliza_PolizaLider;
				Z383Poliza_PolizaCancelada = A383Poliza_PolizaCancelada;
				Z384Poliza_PolizaGestion = A384Poliza_PolizaGestion;
				Z385Poliza_PolizaFechaHoraCarga = A385Poliza_PolizaFechaHoraCarga;
				Z338Poliza_ContratanteId = A338Poliza_ContratanteId;
				Z448Poliza_ContratanteCodIdentificador = A448Poliza_ContratanteCodIdentificador;
				Z263Entidad_EntidadNombre = A263Entidad_EntidadNombre;
				Z264Entidad_EntidadApellido = A264Entidad_EntidadApellido;
				Z266Entidad_EntidadApellidoMat = A266Entidad_EntidadApellidoMat;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		/// <summary>
		/// Delete is enabled in every mode except "INS" and enter in every mode except "DSP".
		/// StrCmp returns 0 on a match, so a mode of "UPD" enables both buttons.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
			}
			else
			{
				bttBtn_delete_Enabled = 1;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
			}
		}

		/// <summary>
		/// Runs cursor 3 with the policy number. A status of 101 from getStatus means no row was
		/// returned. On a hit it sets RcdFound35 to 1, copies each column from index 0 of the
		/// T000U5 buffers into its A field and sends most of them to the page.
		/// </summary>
		protected void Load0U35( )
		{
			/* Using cursor T000U5 */
			pr_sc3.execute(3, new Object[] {A334Poliza_PolizaNumero});
			// On a miss this block is skipped and RcdFound35 is not changed here, so the caller's
			// earlier value stands.
			if ( (pr_sc3.getStatus(3) != 101) )
			{
				RcdFound35 = 1;
				A368Poliza_PolizaPeriodoContableMes = T000U5_A368Poliza_PolizaPeriodoContableMes[0];
				AssignAttri("", false, "A368Poliza_PolizaPeriodoContableMes", A368Poliza_PolizaPeriodoContableMes);
				A369Poliza_PolizaPeriodoContableAnio = T000U5_A369Poliza_PolizaPeriodoContableAnio[0];
				AssignAttri("", false, "A369Poliza_PolizaPeriodoContableAnio", StringUtil.LTrimStr( A369Poliza_PolizaPeriodoContableAnio, 4, 0));
				A370Poliza_PolizaNroPropuestaCorredor = T000U5_A370Poliza_PolizaNroPropuestaCorredor[0];
				AssignAttri("", false, "A370Poliza_PolizaNroPropuestaCorredor", A370Poliza_PolizaNroPropuestaCorredor);
				A337Poliza_MonedaCodigo = T000U5_A337Poliza_MonedaCodigo[0];
				AssignAttri("", false, "A337Poliza_MonedaCodigo", A337Poliza_MonedaCodigo);
				A371Poliza_PolizaFechaEmision = T000U5_A371Poliza_PolizaFechaEmision[0];
				// Dates go to the page formatted with the "99/99/9999" picture through
				// localUtil.Format, not as raw values.
				AssignAttri("", false, "A371Poliza_PolizaFechaEmision", context.localUtil.Format(A371Poliza_PolizaFechaEmision, "99/99/9999"));
				A372Poliza_PolizaVigenciaDesde = T000U5_A372Poliza_PolizaVigenciaDesde[0];
				AssignAttri("", false, "A372Poliza_PolizaVigenciaDesde", context.localUtil.Format(A372Poliza_PolizaVigenciaDesde, "99/99/9999"));
				A373Poliza_PolizaVigenciaHasta = T000U5_A373Poliza_PolizaVigenciaHasta[0];
				AssignAttri("", false, "A373Poliza_PolizaVigenciaHasta", context.localUtil.Format(A373Poliza_PolizaVigenciaHasta, "99/99/9999"));
				A374Poliza_PolizaCoaseguro = T000U5_A374Poliza_PolizaCoaseguro[0];
				AssignAttri("", false, "A374Poliza_PolizaCoaseguro", A374Poliza_PolizaCoaseguro);
				A375Poliza_PolizaParticipacion = T000U5_A375Poliza_PolizaParticipacion[0];
				AssignAttri("", false, "A375Poliza_PolizaParticipacion", A375Poliza_PolizaParticipacion);
				A376Poliza_PolizaRenovacion = T000U5_A376Poliza_PolizaRenovacion[0];
				AssignAttri("", false, "A376Poliza_PolizaRenovacion", A376Poliza_PolizaRenovacion);
				A377Poliza_PolizaProvisoria = T000U5_A377Poliza_PolizaProvisoria[0];
				AssignAttri("", false, "A377Poliza_PolizaProvisoria", A377Poliza_PolizaProvisoria);
				A378Poliza_PolizaPadre = T000U5_A378Poliza_PolizaPadre[0];
				AssignAttri("", false, "A378Poliza_PolizaPadre", A378Poliza_PolizaPadre);
				A336Poliza_ProductoCodigo = T000U5_A336Poliza_ProductoCodigo[0];
				AssignAttri("", false, "A336Poliza_ProductoCodigo", A336Poliza_ProductoCodigo);
				A379Poliza_PolizaDocumentada = T000U5_A379Poliza_PolizaDocumentada[0];
				// The Documentada and Cancelada flags are sent with Str using width 1 and no
				// decimals, so a value of 1 becomes "1".
				AssignAttri("", false, "A379Poliza_PolizaDocumentada", StringUtil.Str( A379Poliza_PolizaDocumentada, 1, 0));
				A380Poliza_PolizaTipoDocumentacion = T000U5_A380Poliza_PolizaTipoDocumentacion[0];
				AssignAttri("", false, "A380Poliza_PolizaTipoDocumentacion", StringUtil.LTrimStr( A380Poliza_PolizaTipoDocumentacion, 4, 0));
				A448Poliza_ContratanteCodIdentificador = T000U5_A448Poliza_ContratanteCodIdentificador[0];
				AssignAttri("", false, "A448Poliza_ContratanteCodIdentificador", A448Poliza_ContratanteCodIdentificador);
				A381Poliza_PolizaReaseguroFacultativo = T000U5_A381Poliza_PolizaReaseguroFacultativo[0];
				AssignAttri("", false, "A381Poliza_PolizaReaseguroFacultativo", A381Poliza_PolizaReaseguroFacultativo);
				A339Poliza_EmpresaRut = T000U5_A339Poliza_EmpresaRut[0];
				AssignAttri("", false, "A339Poliza_EmpresaRut", StringUtil.LTrimStr( A339Poliza_EmpresaRut, 9, 0));
				A382Poliza_PolizaLider = T000U5_A382Poliza_PolizaLider[0];
				AssignAttri("", false, "A382Poliza_PolizaLider", A382Poliza_PolizaLider);
				A383Poliza_PolizaCancelada = T000U5_A383Poliza_PolizaCancelada[0];
				AssignAttri("", false, "A383Poliza_PolizaCancelada", StringUtil.Str( A383Poliza_PolizaCancelada, 1, 0));
				A384Poliza_PolizaGestion = T000U5_A384Poliza_PolizaGestion[0];
				AssignAttri("", false, "A384Poliza_PolizaGestion", StringUtil.LTrimStr( A384Poliza_PolizaGestion, 4, 0));
				A385Poliza_PolizaFechaHoraCarga = T000U5_A385Poliza_PolizaFechaHoraCarga[0];
				// The n field is copied from a parallel T000U5 buffer alongside its value, and the
				// same pairing is used for the three name columns below.
				n385Poliza_PolizaFechaHoraCarga = T000U5_n385Poliza_PolizaFechaHoraCarga[0];
				// TToC turns the date-time into page text using "/" as the date separator, ":" as
				// the time separator and a space between the two parts.
				AssignAttri("", false, "A385Poliza_PolizaFechaHoraCarga", context.localUtil.TToC( A385Poliza_PolizaFechaHoraCarga, 10, 8, 0, 3, "/", ":", " "));
				// The three name parts are read but not sent to the page one by one; they feed the
				// full name built in OnLoadActions0U35.
				A263Entidad_EntidadNombre = T000U5_A263Entidad_EntidadNombre[0];
				n263Entidad_EntidadNombre = T000U5_n263Entidad_EntidadNombre[0];
				A264Entidad_EntidadApellido = T000U5_A264Entidad_EntidadApellido[0];
				n264Entidad_EntidadApellido = T000U5_n264Entidad_EntidadApellido[0];
				A266Entidad_EntidadApellidoMat = T000U5_A266Entidad_EntidadApellidoMat[0];
				n266Entidad_EntidadApellidoMat = T000U5_n266Entidad_EntidadApellidoMat[0];
				A338Poliza_ContratanteId = T000U5_A338Poliza_ContratanteId[0];
				AssignAttri("", false, "A338Poliza_ContratanteId", StringUtil.LTrimStr( A338Poliza_ContratanteId, 10, 0));
				// Records the just-loaded values in the Z fields.
				ZM0U35( -8) ;
			}
			pr_sc3.close(3);
			// Runs whether or not a row was found, so on a miss the derived fields are computed
			// from whatever the A fields already hold.
			OnLoadActions0U35( ) ;
		}

		protected void OnLoadActions0U35( )
		{
			// Status is 1 only when the end of validity is strictly later than today, and 2
			// otherwise. An end date equal to today gives 2, and so does an empty
			// DateTime.MinValue date, since it is never after today.
			A452Poliza_Estado = (short)(A373Poliza_PolizaVigenciaHasta>DateTimeUtil.Today( context) ? 1 : 2);
			AssignAttri("", false, "A452Poliza_Estado", StringUtil.Str( A452Poliza_Estado, 1, 0));
			// Joins the three name parts with single spaces and does no trimming. Parts "A", ""
			// and "C" give "A  C", with two spaces.
			A453Poliza_ContratanteNombreCompleto = A263Entidad_EntidadNombre + " " + A264Entidad_EntidadApellido + " " + A266Entidad_EntidadApellidoMat;
			AssignAttri("", false, "A453Poliza_ContratanteNombreCompleto", A453Poliza_ContratanteNombreCompleto);
		}

		/// <summary>
		/// Resets nIsDirty_35, sets Gx_BScreen to 1 and reapplies standaloneModal before
		/// validating. A failed check does not stop the later ones, so several messages can pile
		/// up. GX_FocusControl ends on the last control that failed.
		/// </summary>
		protected void CheckExtendedTable0U35( )
		{
			nIsDirty_35 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			// A date is accepted when it is empty (DateTime.MinValue) or at or after the lower
			// bound built by YMDToD. The same rule is repeated for the two validity dates below.
			if ( ! ( (DateTime.MinValue==A371Poliza_PolizaFechaEmision) || ( A371Poliza_PolizaFechaEmision >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Poliza_Poliza Fecha Emision fuera de rango", "OutOfRange", 1, "POLIZA_POLIZAFECHAEMISION");
				AnyError = 1;
				GX_FocusControl = edtPoliza_PolizaFechaEmision_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A372Poliza_PolizaVigenciaDesde) || ( A372Poliza_PolizaVigenciaDesde >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Poliza_Poliza Vigencia Desde fuera de rango", "OutOfRange", 1, "POLIZA_POLIZAVIGENCIADESDE");
				AnyError = 1;
				GX_FocusControl = edtPoliza_PolizaVigenciaDesde_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A373Poliza_PolizaVigenciaHasta) || ( A373Poliza_PolizaVigenciaHasta >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Poliza_Poliza Vigencia Hasta fuera de rango", "OutOfRange", 1, "POLIZA_POLIZAVIGENCIAHASTA");
				AnyError = 1;
				GX_FocusControl = edtPoliza_PolizaVigenciaHasta_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			nIsDirty_35 = 1;
			// Status is recomputed with the same rule as in OnLoadActions0U35, so it reflects an
			// edited end date during validation.
			A452Poliza_Estado = (short)(A373Poliza_PolizaVigenciaHasta>DateTimeUtil.Today( context) ? 1 : 2);
			AssignAttri("", false, "A452Poliza_Estado", StringUtil.Str( A452Poliza_Estado, 1, 0));
			// Participation passes only when it is exactly one of the three codes "D", "L" or "P";
			// anything else is reported as out of range.
			if ( ! ( ( StringUtil.StrCmp(A375Poliza_PolizaParticipacion, "D") == 0 ) || ( StringUtil.StrCmp(A375Poliza_PolizaParticipacion, "L") == 0 ) || ( StringUtil.StrCmp(A375Poliza_PolizaParticipacion, "P") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Poliza_Poliza Participacion fuera de rango", "OutOfRange", 1, "POLIZA_POLIZAPARTICIPACION");
				AnyError = 1;
				GX_FocusControl = cmbPoliza_PolizaParticipacion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T000U4 */
			pr_sc3.execute(2, new Object[] {A338Poliza_ContratanteId});
			// Cursor 2 looks up the contractor by A338Poliza_ContratanteId, and status 101 means
			// it does not exist. The buffer copies below run whether or not a row was found.
			if ( (pr_sc3.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Stp Contratante'.", "ForeignKeyNotFound", 1, "POLIZA_CONTRATANTEID");
				AnyError = 1;
				GX_FocusControl = edtPoliza_ContratanteId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A448Poliza_ContratanteCodIdentificador = T000U4_A448Poliza_ContratanteCodIdentificador[0];
			AssignAttri("", false, "A448Poliza_ContratanteCodIdentificador", A448Poliza_ContratanteCodIdentificador);
			A263Entidad_EntidadNombre = T000U4_A263Entidad_EntidadNombre[0];
			n263Entidad_EntidadNombre = T000U4_n263Entidad_EntidadNombre[0];
			A264Entidad_EntidadApellido = T000U4_A264Entidad_EntidadApellido[0];
			n264Entidad_EntidadApellido = T000U4_n264Entidad_EntidadApellido[0];
			A266Entidad_EntidadApellidoMat = T000U4_A266Entidad_EntidadApellidoMat[0];
			n266Entidad_EntidadApellidoMat = T000U4_n266Entidad_EntidadApellidoMat[0];
			// Closes the contractor cursor opened above; CloseExtendedTableCursors0U35 issues the
			// same close on cursor 2.
			pr_sc3.close(2);
			nIsDirty_35 = 1;
			// Rebuilds the full name from the freshly fetched contractor parts so it matches the
			// current contractor id rather than the loaded one.
			A453Poliza_ContratanteNombreCompleto = A263Entidad_EntidadNombre + " " + A264Entidad_EntidadApellido + " " + A266Entidad_EntidadApellidoMat;
			AssignAttri("", false, "A453Poliza_ContratanteNombreCompleto", A453Poliza_ContratanteNombreCompleto);
			// The date-time field uses the same empty-or-at-least rule, with the bound built at
			// midnight by YMDHMSToT.
			if ( ! ( (DateTime.MinValue==A385Poliza_PolizaFechaHoraCarga) || ( A385Poliza_PolizaFechaHoraCarga >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Poliza_Poliza Fecha Hora Carga fuera de rango", "OutOfRange", 1, "POLIZA_POLIZAFECHAHORACARGA");
				AnyError = 1;
				GX_FocusControl = edtPoliza_PolizaFechaHoraCarga_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursor 2, the contractor cursor used by CheckExtendedTable0U35.
		/// </summary>
		protected void CloseExtendedTableCursors0U35( )
		{
			pr_sc3.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Looks up a contractor through cursor 4, stores its identifier code and name parts, and
		/// writes them into the response body. The body is an array holding one inner array of four
		/// JS-escaped strings. When the contractor is missing, ",101" is appended inside the outer
		/// brackets, giving [["a","b","c","d"],101] instead of [["a","b","c","d"]].
		/// </summary>
		protected void gxLoad_9( long A338Poliza_ContratanteId )
		{
			/* Using cursor T000U6 */
			pr_sc3.execute(4, new Object[] {A338Poliza_ContratanteId});
			// A missing contractor is reported the same way as in CheckExtendedTable0U35, setting
			// AnyError and focusing the contractor id control.
			if ( (pr_sc3.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Stp Contratante'.", "ForeignKeyNotFound", 1, "POLIZA_CONTRATANTEID");
				AnyError = 1;
				GX_FocusControl = edtPoliza_ContratanteId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A448Poliza_ContratanteCodIdentificador = T000U6_A448Poliza_ContratanteCodIdentificador[0];
			AssignAttri("", false, "A448Poliza_ContratanteCodIdentificador", A448Poliza_ContratanteCodIdentificador);
			A263Entidad_EntidadNombre = T000U6_A263Entidad_EntidadNombre[0];
			n263Entidad_EntidadNombre = T000U6_n263Entidad_EntidadNombre[0];
			A264Entidad_EntidadApellido = T000U6_A264Entidad_EntidadApellido[0];
			n264Entidad_EntidadApellido = T000U6_n264Entidad_EntidadApellido[0];
			A266Entidad_EntidadApellidoMat = T000U6_A266Entidad_EntidadApellidoMat[0];
			n266Entidad_EntidadApellidoMat = T000U6_n266Entidad_EntidadApellidoMat[0];
			// Headers are set before any AddString so the body written below goes out with them.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( A448Poliza_ContratanteCodIdentificador)+"\",\"" + GXUtil.EncodeJSConstant( A263Entidad_EntidadNombre)+"\",\"" + GXUtil.EncodeJSConstant( A264Entidad_EntidadApellido)+"\",\"" + GXUtil.EncodeJSConstant( A266Entidad_EntidadApellidoMat)+"\"") ;
			AddString( "]");
			// The 101 marker is added after the value array has been written, so a client can read
			// it as a trailing status element.
			if ( (pr_sc3.getStatus(4) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_sc3.close(4);
		}

		/// <summary>
		/// Tests only whether a policy with the current number exists, using cursor 5. It sets
		/// RcdFound35 to 1 on a hit and 0 on a miss and copies no column values.
		/// </summary>
		protected void GetKey0U35( )
		{
			/* Using cursor T000U7 */
			pr_sc3.execute(5, new Object[] {A334Poliza_PolizaNumero});
			if ( (pr_sc3.getStatus(5) != 101) )
			{
				RcdFound35 = 1;
			}
			else
			{
				RcdFound35 = 0;
			}
			pr_sc3.close(5);
		}
	}
}
