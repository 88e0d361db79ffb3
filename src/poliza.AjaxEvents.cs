/*
 * Handles the server side of the Ajax events for a policy form: field validation callbacks, the
 * event wiring table and per-request cleanup. One callback checks the expiry date's range and
 * derives a one-digit state from it. Another reads the contracting party through cursor 11 of
 * pr_sc3, copies its fields and builds a full name from them. Results go back to the browser
 * through AssignAttri and AssignProp. InitializeDynEvents maps each client event name to its
 * handler and to the fields sent and returned. cleanup closes cursors 1 and 11 again, so a request
 * that ends early does not leave them open.
 */
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Validates the expiry date and recomputes the state from it, so the state combo always
		/// follows the date the user typed.
		/// </summary>
		public void Valid_Poliza_polizavigenciahasta( )
		{
			// Reads the state from the combo's current text and writes it back as a one-character
			// string, so the value is normalized before it is recomputed below.
			A452Poliza_Estado = (short)(NumberUtil.Val( cmbPoliza_Estado.CurrentValue, "."));
			cmbPoliza_Estado.CurrentValue = StringUtil.Str( A452Poliza_Estado, 1, 0);
			// An empty date (DateTime.MinValue) is accepted, and so is any date on or after
			// 1753-01-01. Only a non-empty date before that bound reaches the error branch. For
			// example, the year 1700 fails, while no date at all passes.
			if ( (DateTime.MinValue==A373Poliza_PolizaVigenciaHasta) || ( A373Poliza_PolizaVigenciaHasta >= context.localUtil.YMDToD( 1753, 1, 1) ) )
			{
			}
			else
			{
				// Sets an error message tied to the expiry field, sets AnyError to 1 and moves
				// focus to that field. Execution still continues below, so the state is derived
				// even from a rejected date.
				GX_msglist.addItem("Campo Poliza_Poliza Vigencia Hasta fuera de rango", "OutOfRange", 1, "POLIZA_POLIZAVIGENCIAHASTA");
				AnyError = 1;
				GX_FocusControl = edtPoliza_PolizaVigenciaHasta_Internalname;
			}
			// The state becomes 1 when the expiry date is strictly after today, and 2 otherwise.
			// An expiry equal to today gives 2, one day later gives 1. An empty date, being
			// DateTime.MinValue, always gives 2.
			A452Poliza_Estado = (short)((A373Poliza_PolizaVigenciaHasta>DateTimeUtil.Today( context)) ? 1 : 2);
			cmbPoliza_Estado.CurrentValue = StringUtil.Str( A452Poliza_Estado, 1, 0);
			dynload_actions( ) ;
			// Runs only when the combo has entries. The state is passed through getValidValue and
			// stored again, so the combo and the numeric field agree.
			if ( cmbPoliza_Estado.ItemCount > 0 )
			{
				A452Poliza_Estado = (short)(NumberUtil.Val( cmbPoliza_Estado.getValidValue(StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0))), "."));
				cmbPoliza_Estado.CurrentValue = StringUtil.Str( A452Poliza_Estado, 1, 0);
			}
			// On Ajax requests the combo text is trimmed. Str with width 1 yields a single
			// character for the values 1 and 2.
			if ( context.isAjaxRequest( ) )
			{
				cmbPoliza_Estado.CurrentValue = StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0));
			}
			// Pushes the numeric state to the client as text with no decimals and no leading
			// spaces.
			AssignAttri("", false, "A452Poliza_Estado", StringUtil.LTrim( StringUtil.NToC( A452Poliza_Estado, 1, 0, ".", "")));
			cmbPoliza_Estado.CurrentValue = StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0));
			// Sends the combo's value list as JavaScript source, so the browser can redraw the
			// combo with the new selection.
			AssignProp("", false, cmbPoliza_Estado_Internalname, "Values", cmbPoliza_Estado.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Looks up the contracting party for the id in A338Poliza_ContratanteId. It copies the
		/// identifier code and the three name parts, then derives the full name and returns all
		/// five to the client.
		/// </summary>
		public void Valid_Poliza_contratanteid( )
		{
			// The null flags of the three name parts are cleared first. The cursor's own null
			// indicators then overwrite them when its row buffers are copied below.
			n263Entidad_EntidadNombre = false;
			n264Entidad_EntidadApellido = false;
			n266Entidad_EntidadApellidoMat = false;
			/* Using cursor T000U13 */
			pr_sc3.execute(11, new Object[] {A338Poliza_ContratanteId});
			// Status 101 from the cursor marks the case where no row exists for the id. The code
			// then reports a foreign-key error on the id field and sets AnyError.
			if ( (pr_sc3.getStatus(11) == 101) )
			{
				GX_msglist.addItem("No existe 'Stp Contratante'.", "ForeignKeyNotFound", 1, "POLIZA_CONTRATANTEID");
				AnyError = 1;
				GX_FocusControl = edtPoliza_ContratanteId_Internalname;
			}
			// The five values and their null flags are taken from the first slot of the cursor's
			// buffers. This happens after the status check, whatever its result.
			A448Poliza_ContratanteCodIdentificador = T000U13_A448Poliza_ContratanteCodIdentificador[0];
			A263Entidad_EntidadNombre = T000U13_A263Entidad_EntidadNombre[0];
			n263Entidad_EntidadNombre = T000U13_n263Entidad_EntidadNombre[0];
			A264Entidad_EntidadApellido = T000U13_A264Entidad_EntidadApellido[0];
			n264Entidad_EntidadApellido = T000U13_n264Entidad_EntidadApellido[0];
			A266Entidad_EntidadApellidoMat = T000U13_A266Entidad_EntidadApellidoMat[0];
			n266Entidad_EntidadApellidoMat = T000U13_n266Entidad_EntidadApellidoMat[0];
			// Closes cursor 11 right after its buffers are read. CloseOpenCursors closes the same
			// cursor again at cleanup.
			pr_sc3.close(11);
			// Joins the first name, the surname and the second surname with single spaces. An
			// empty part still keeps its separators. For example, "Ana", "" and "Ruiz" give "Ana
			// Ruiz", with two spaces.
			A453Poliza_ContratanteNombreCompleto = A263Entidad_EntidadNombre + " " + A264Entidad_EntidadApellido + " " + A266Entidad_EntidadApellidoMat;
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A448Poliza_ContratanteCodIdentificador", A448Poliza_ContratanteCodIdentificador);
			AssignAttri("", false, "A263Entidad_EntidadNombre", A263Entidad_EntidadNombre);
			AssignAttri("", false, "A264Entidad_EntidadApellido", A264Entidad_EntidadApellido);
			AssignAttri("", false, "A266Entidad_EntidadApellidoMat", A266Entidad_EntidadApellidoMat);
			AssignAttri("", false, "A453Poliza_ContratanteNombreCompleto", A453Poliza_ContratanteNombreCompleto);
		}

		/// <summary>
		/// Returning true makes the page accept Ajax events, so the validation callbacks above can
		/// run without a full postback.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Each event is registered by two calls. The first string opens the object with the
		/// handler name and its iparms list. The second starts with ",oparms" and closes the brace.
		/// The two must stay in this order and under the same event name, or the description is
		/// left unbalanced.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Every event lists the four flags A374, A376, A377 and A381 both as inputs and as
			// outputs. Changing the set in one event without the others makes that event send or
			// return a different set of fields.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]");
			setEventMetadata("ENTER",",oparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]}");
			// The policy number validation receives the state and participation combos together
			// with the current mode (vMODE). It returns almost every policy field plus its
			// Z-prefixed copy.
			setEventMetadata("VALID_POLIZA_POLIZANUMERO","{handler:'Valid_Poliza_polizanumero',iparms:[{av:'cmbPoliza_Estado'},{av:'A452Poliza_Estado',fld:'POLIZA_ESTADO',pic:'9'},{av:'cmbPoliza_PolizaParticipacion'},{av:'A375Poliza_PolizaParticipacion',fld:'POLIZA_POLIZAPARTICIPACION',pic:''},{av:'A334Poliza_PolizaNumero',fld:'POLIZA_POLIZANUMERO',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]");
			// Besides field values, the outputs include the Enabled property of BTN_DELETE and
			// BTN_ENTER. This lets the handler switch those buttons after the number is validated.
			setEventMetadata("VALID_POLIZA_POLIZANUMERO",",oparms:[{av:'A368Poliza_PolizaPeriodoContableMes',fld:'POLIZA_POLIZAPERIODOCONTABLEMES',pic:''},{av:'A369Poliza_PolizaPeriodoContableAnio',fld:'POLIZA_POLIZAPERIODOCONTABLEANIO',pic:'ZZZ9'},{av:'A370Poliza_PolizaNroPropuestaCorredor',fld:'POLIZA_POLIZANROPROPUESTACORREDOR',pic:''},{av:'A337Poliza_MonedaCodigo',fld:'POLIZA_MONEDACODIGO',pic:''},{av:'A371Poliza_PolizaFechaEmision',fld:'POLIZA_POLIZAFECHAEMISION',pic:''},{av:'A372Poliza_PolizaVigenciaDesde',fld:'POLIZA_POLIZAVIGENCIADESDE',pic:''},{av:'A373Poliza_PolizaVigenciaHasta',fld:'POLIZA_POLIZAVIGENCIAHASTA',pic:''},{av:'cmbPoliza_PolizaParticipacion'},{av:'A375Poliza_PolizaParticipacion',fld:'POLIZA_POLIZAPARTICIPACION',pic:''},{av:'A378Poliza_PolizaPadre',fld:'POLIZA_POLIZAPADRE',pic:''},{av:'A336Poliza_ProductoCodigo',fld:'POLIZA_PRODUCTOCODIGO',pic:''},{av:'A379Poliza_PolizaDocumentada',fld:'POLIZA_POLIZADOCUMENTADA',pic:'9'},{av:'A380Poliza_PolizaTipoDocumentacion',fld:'POLIZA_POLIZATIPODOCUMENTACION',pic:'ZZZ9'},{av:'A338Poliza_ContratanteId',fld:'POLIZA_CONTRATANTEID',pic:'ZZZZZZZZZ9'},{av:'A339Poliza_EmpresaRut',fld:'POLIZA_EMPRESARUT',pic:'ZZZZZZZZ9'},{av:'A382Poliza_PolizaLider',fld:'POLIZA_POLIZALIDER',pic:''},{av:'A383Poliza_PolizaCancelada',fld:'POLIZA_POLIZACANCELADA',pic:'9'},{av:'A384Poliza_PolizaGestion',fld:'POLIZA_POLIZAGESTION',pic:'ZZZ9'},{av:'A385Poliza_PolizaFechaHoraCarga',fld:'POLIZA_POLIZAFECHAHORACARGA',pic:'99/99/9999 99:99:99'},{av:'cmbPoliza_Estado'},{av:'A452Poliza_Estado',fld:'POLIZA_ESTADO',pic:'9'},{av:'A448Poliza_ContratanteCodIdentificador',fld:'POLIZA_CONTRATANTECODIDENTIFICADOR',pic:''},{av:'A263Entidad_EntidadNombre',fld:'ENTIDAD_ENTIDADNOMBRE',pic:''},{av:'A264Entidad_EntidadApellido',fld:'ENTIDAD_ENTIDADAPELLIDO',pic:''},{av:'A266Entidad_EntidadApellidoMat',fld:'ENTIDAD_ENTIDADAPELLIDOMAT',pic:''},{av:'A453Poliza_ContratanteNombreCompleto',fld:'POLIZA_CONTRATANTENOMBRECOMPLETO',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z334Poliza_PolizaNumero'},{av:'Z368Poliza_PolizaPeriodoContableMes'},{av:'Z369Poliza_PolizaPeriodoContableAnio'},{av:'Z370Poliza_PolizaNroPropuestaCorredor'},{av:'Z337Poliza_MonedaCodigo'},{av:'Z371Poliza_PolizaFechaEmision'},{av:'Z372Poliza_PolizaVigenciaDesde'},{av:'Z373Poliza_PolizaVigenciaHasta'},{av:'Z374Poliza_PolizaCoaseguro'},{av:'Z375Poliza_PolizaParticipacion'},{av:'Z376Poliza_PolizaRenovacion'},{av:'Z377Poliza_PolizaProvisoria'},{av:'Z378Poliza_PolizaPadre'},{av:'Z336Poliza_ProductoCodigo'},{av:'Z379Poliza_PolizaDocumentada'},{av:'Z380Poliza_PolizaTipoDocumentacion'},{av:'Z338Poliza_ContratanteId'},{av:'Z381Poliza_PolizaReaseguroFacultativo'},{av:'Z339Poliza_EmpresaRut'},{av:'Z382Poliza_PolizaLider'},{av:'Z383Poliza_PolizaCancelada'},{av:'Z384Poliza_PolizaGestion'},{av:'Z385Poliza_PolizaFechaHoraCarga'},{av:'Z452Poliza_Estado'},{av:'Z448Poliza_ContratanteCodIdentificador'},{av:'Z263Entidad_EntidadNombre'},{av:'Z264Entidad_EntidadApellido'},{av:'Z266Entidad_EntidadApellidoMat'},{av:'Z453Poliza_ContratanteNombreCompleto'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]}");
			setEventMetadata("VALID_POLIZA_POLIZAFECHAEMISION","{handler:'Valid_Poliza_polizafechaemision',iparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]");
			setEventMetadata("VALID_POLIZA_POLIZAFECHAEMISION",",oparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]}");
			setEventMetadata("VALID_POLIZA_POLIZAVIGENCIADESDE","{handler:'Valid_Poliza_polizavigenciadesde',iparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]");
			setEventMetadata("VALID_POLIZA_POLIZAVIGENCIADESDE",",oparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]}");
			// The expiry validation reads the date and both forms of the state, and returns the
			// state and its combo. This matches what Valid_Poliza_polizavigenciahasta assigns
			// through AssignAttri and AssignProp.
			setEventMetadata("VALID_POLIZA_POLIZAVIGENCIAHASTA","{handler:'Valid_Poliza_polizavigenciahasta',iparms:[{av:'A373Poliza_PolizaVigenciaHasta',fld:'POLIZA_POLIZAVIGENCIAHASTA',pic:''},{av:'cmbPoliza_Estado'},{av:'A452Poliza_Estado',fld:'POLIZA_ESTADO',pic:'9'},{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]");
			setEventMetadata("VALID_POLIZA_POLIZAVIGENCIAHASTA",",oparms:[{av:'cmbPoliza_Estado'},{av:'A452Poliza_Estado',fld:'POLIZA_ESTADO',pic:'9'},{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]}");
			setEventMetadata("VALID_POLIZA_POLIZAPARTICIPACION","{handler:'Valid_Poliza_polizaparticipacion',iparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]");
			setEventMetadata("VALID_POLIZA_POLIZAPARTICIPACION",",oparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]}");
			// The contracting party validation sends the id and the derived fields. It gets back
			// the identifier code, the three name parts and the full name, which are the same five
			// values Valid_Poliza_contratanteid assigns.
			setEventMetadata("VALID_POLIZA_CONTRATANTEID","{handler:'Valid_Poliza_contratanteid',iparms:[{av:'A338Poliza_ContratanteId',fld:'POLIZA_CONTRATANTEID',pic:'ZZZZZZZZZ9'},{av:'A263Entidad_EntidadNombre',fld:'ENTIDAD_ENTIDADNOMBRE',pic:''},{av:'A264Entidad_EntidadApellido',fld:'ENTIDAD_ENTIDADAPELLIDO',pic:''},{av:'A266Entidad_EntidadApellidoMat',fld:'ENTIDAD_ENTIDADAPELLIDOMAT',pic:''},{av:'A448Poliza_ContratanteCodIdentificador',fld:'POLIZA_CONTRATANTECODIDENTIFICADOR',pic:''},{av:'A453Poliza_ContratanteNombreCompleto',fld:'POLIZA_CONTRATANTENOMBRECOMPLETO',pic:''},{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]");
			setEventMetadata("VALID_POLIZA_CONTRATANTEID",",oparms:[{av:'A448Poliza_ContratanteCodIdentificador',fld:'POLIZA_CONTRATANTECODIDENTIFICADOR',pic:''},{av:'A263Entidad_EntidadNombre',fld:'ENTIDAD_ENTIDADNOMBRE',pic:''},{av:'A264Entidad_EntidadApellido',fld:'ENTIDAD_ENTIDADAPELLIDO',pic:''},{av:'A266Entidad_EntidadApellidoMat',fld:'ENTIDAD_ENTIDADAPELLIDOMAT',pic:''},{av:'A453Poliza_ContratanteNombreCompleto',fld:'POLIZA_CONTRATANTENOMBRECOMPLETO',pic:''},{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]}");
			setEventMetadata("VALID_POLIZA_POLIZAFECHAHORACARGA","{handler:'Valid_Poliza_polizafechahoracarga',iparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]");
			setEventMetadata("VALID_POLIZA_POLIZAFECHAHORACARGA",",oparms:[{av:'A374Poliza_PolizaCoaseguro',fld:'POLIZA_POLIZACOASEGURO',pic:''},{av:'A376Poliza_PolizaRenovacion',fld:'POLIZA_POLIZARENOVACION',pic:''},{av:'A377Poliza_PolizaProvisoria',fld:'POLIZA_POLIZAPROVISORIA',pic:''},{av:'A381Poliza_PolizaReaseguroFacultativo',fld:'POLIZA_POLIZAREASEGUROFACULTATIVO',pic:''}]}");
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections are closed only when IsMain
		/// is true, so a non-main instance leaves them open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1 and 11 of pr_sc3. Cursor 11 is the one Valid_Poliza_contratanteid also
		/// opens and closes.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_sc3.close(1);
			pr_sc3.close(11);
		}
	}
}
