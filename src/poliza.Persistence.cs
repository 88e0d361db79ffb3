/*
 * Saves poliza records through the pr_sc3 cursors. Insert, update and delete each run the same
 * chain: validation hooks, an optimistic concurrency check, the write cursor, and then
 * EndLevel0U35, which commits or rolls back. AnyError carries failure from step to step, so each
 * later step runs only while it is still zero, and user messages pile up in GX_msglist. Z-prefixed
 * fields hold the values read when the record was loaded; they are compared with the T000U2 values
 * after cursor 0 runs, and any difference aborts the write. ScanStart0U35, ScanNext0U35 and
 * ScanEnd0U35 walk cursor 14 one key at a time.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class poliza : GXDataArea ,IRequiresSessionState
	{
		#region class members

		/// <summary>
		/// Re-reads the stored row and rejects the write if another session locked or changed it.
		/// On any failure it rolls back the "poliza" data stores, sets AnyError to 1 and queues one
		/// message.
		/// </summary>
		protected void CheckOptimisticConcurrency0U35( )
		{
			// In insert mode there is no stored row to compare against, so the whole check is
			// skipped.
			if ( ! IsIns( ) )
			{
				// Cursor 0 reads the current stored row by the key alone.
				pr_sc3.execute(0, new Object[] {A334Poliza_PolizaNumero});
				// Status 103 is reported as a locked record. It is tested before the field
				// comparison, so a locked row gives only the lock message.
				if ( (pr_sc3.getStatus(0) == 103) )
				{
					GXUtil.RollbackDataStores( context, "poliza");
					AnyError = 1;
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"POLIZA"}), "RecordIsLocked", 1, "");
				}
				else
				{
					// The fields are compared in four chained blocks. Once Gx_longc is true, the
					// later blocks keep it true. Status 101 means no row, which the scans below
					// also treat as no row. That status alone sets Gx_longc, so a row deleted
					// meanwhile is reported as changed, not as missing.
					if ( (pr_sc3.getStatus(0) != 101) && ( StringUtil.StrCmp(Z368Poliza_PolizaPeriodoContableMes, T000U2_A368Poliza_PolizaPeriodoContableMes[0]) == 0 ) && ( Z369Poliza_PolizaPeriodoContableAnio == T000U2_A369Poliza_PolizaPeriodoContableAnio[0] ) && ( StringUtil.StrCmp(Z370Poliza_PolizaNroPropuestaCorredor, T000U2_A370Poliza_PolizaNroPropuestaCorredor[0]) == 0 ) && ( StringUtil.StrCmp(Z337Poliza_MonedaCodigo, T000U2_A337Poliza_MonedaCodigo[0]) == 0 ) && ( Z371Poliza_PolizaFechaEmision == T000U2_A371Poliza_PolizaFechaEmision[0] ) )
					{
						Gx_longc = false;
					}
					else
					{
						Gx_longc = true;
					}
					// Each of these blocks ORs in Gx_longc, so a mismatch found in an earlier
					// block carries through. For example, a differing MonedaCodigo in the first
					// block still fails the check even if every later field matches.
					if ( Gx_longc || ( Z372Poliza_PolizaVigenciaDesde != T000U2_A372Poliza_PolizaVigenciaDesde[0] ) || ( Z373Poliza_PolizaVigenciaHasta != T000U2_A373Poliza_PolizaVigenciaHasta[0] ) || ( Z374Poliza_PolizaCoaseguro != T000U2_A374Poliza_PolizaCoaseguro[0] ) || ( StringUtil.StrCmp(Z375Poliza_PolizaParticipacion, T000U2_A375Poliza_PolizaParticipacion[0]) != 0 ) || ( Z376Poliza_PolizaRenovacion != T000U2_A376Poliza_PolizaRenovacion[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z377Poliza_PolizaProvisoria != T000U2_A377Poliza_PolizaProvisoria[0] ) || ( StringUtil.StrCmp(Z378Poliza_PolizaPadre, T000U2_A378Poliza_PolizaPadre[0]) != 0 ) || ( StringUtil.StrCmp(Z336Poliza_ProductoCodigo, T000U2_A336Poliza_ProductoCodigo[0]) != 0 ) || ( Z379Poliza_PolizaDocumentada != T000U2_A379Poliza_PolizaDocumentada[0] ) || ( Z380Poliza_PolizaTipoDocumentacion != T000U2_A380Poliza_PolizaTipoDocumentacion[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z381Poliza_PolizaReaseguroFacultativo != T000U2_A381Poliza_PolizaReaseguroFacultativo[0] ) || ( Z339Poliza_EmpresaRut != T000U2_A339Poliza_EmpresaRut[0] ) || ( StringUtil.StrCmp(Z382Poliza_PolizaLider, T000U2_A382Poliza_PolizaLider[0]) != 0 ) || ( Z383Poliza_PolizaCancelada != T000U2_A383Poliza_PolizaCancelada[0] ) || ( Z384Poliza_PolizaGestion != T000U2_A384Poliza_PolizaGestion[0] ) )
					{
						Gx_longc = true;
					}
					// This last group decides the outcome. Entering it means at least one field,
					// or the row's existence, differs.
					if ( Gx_longc || ( Z385Poliza_PolizaFechaHoraCarga != T000U2_A385Poliza_PolizaFechaHoraCarga[0] ) || ( Z338Poliza_ContratanteId != T000U2_A338Poliza_ContratanteId[0] ) )
					{
						// The per-field checks below only write the old and current value of each
						// differing attribute to the log, to show which column caused the
						// conflict. They do not change the outcome.
						if ( StringUtil.StrCmp(Z368Poliza_PolizaPeriodoContableMes, T000U2_A368Poliza_PolizaPeriodoContableMes[0]) != 0 )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaPeriodoContableMes");
							GXUtil.WriteLogRaw("Old: ",Z368Poliza_PolizaPeriodoContableMes);
							GXUtil.WriteLogRaw("Current: ",T000U2_A368Poliza_PolizaPeriodoContableMes[0]);
						}
						if ( Z369Poliza_PolizaPeriodoContableAnio != T000U2_A369Poliza_PolizaPeriodoContableAnio[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaPeriodoContableAnio");
							GXUtil.WriteLogRaw("Old: ",Z369Poliza_PolizaPeriodoContableAnio);
							GXUtil.WriteLogRaw("Current: ",T000U2_A369Poliza_PolizaPeriodoContableAnio[0]);
						}
						if ( StringUtil.StrCmp(Z370Poliza_PolizaNroPropuestaCorredor, T000U2_A370Poliza_PolizaNroPropuestaCorredor[0]) != 0 )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaNroPropuestaCorredor");
							GXUtil.WriteLogRaw("Old: ",Z370Poliza_PolizaNroPropuestaCorredor);
							GXUtil.WriteLogRaw("Current: ",T000U2_A370Poliza_PolizaNroPropuestaCorredor[0]);
						}
						if ( StringUtil.StrCmp(Z337Poliza_MonedaCodigo, T000U2_A337Poliza_MonedaCodigo[0]) != 0 )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_MonedaCodigo");
							GXUtil.WriteLogRaw("Old: ",Z337Poliza_MonedaCodigo);
							GXUtil.WriteLogRaw("Current: ",T000U2_A337Poliza_MonedaCodigo[0]);
						}
						if ( Z371Poliza_PolizaFechaEmision != T000U2_A371Poliza_PolizaFechaEmision[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaFechaEmision");
							GXUtil.WriteLogRaw("Old: ",Z371Poliza_PolizaFechaEmision);
							GXUtil.WriteLogRaw("Current: ",T000U2_A371Poliza_PolizaFechaEmision[0]);
						}
						if ( Z372Poliza_PolizaVigenciaDesde != T000U2_A372Poliza_PolizaVigenciaDesde[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaVigenciaDesde");
							GXUtil.WriteLogRaw("Old: ",Z372Poliza_PolizaVigenciaDesde);
							GXUtil.WriteLogRaw("Current: ",T000U2_A372Poliza_PolizaVigenciaDesde[0]);
						}
						if ( Z373Poliza_PolizaVigenciaHasta != T000U2_A373Poliza_PolizaVigenciaHasta[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaVigenciaHasta");
							GXUtil.WriteLogRaw("Old: ",Z373Poliza_PolizaVigenciaHasta);
							GXUtil.WriteLogRaw("Current: ",T000U2_A373Poliza_PolizaVigenciaHasta[0]);
						}
						if ( Z374Poliza_PolizaCoaseguro != T000U2_A374Poliza_PolizaCoaseguro[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaCoaseguro");
							GXUtil.WriteLogRaw("Old: ",Z374Poliza_PolizaCoaseguro);
							GXUtil.WriteLogRaw("Current: ",T000U2_A374Poliza_PolizaCoaseguro[0]);
						}
						if ( StringUtil.StrCmp(Z375Poliza_PolizaParticipacion, T000U2_A375Poliza_PolizaParticipacion[0]) != 0 )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaParticipacion");
							GXUtil.WriteLogRaw("Old: ",Z375Poliza_PolizaParticipacion);
							GXUtil.WriteLogRaw("Current: ",T000U2_A375Poliza_PolizaParticipacion[0]);
						}
						if ( Z376Poliza_PolizaRenovacion != T000U2_A376Poliza_PolizaRenovacion[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaRenovacion");
							GXUtil.WriteLogRaw("Old: ",Z376Poliza_PolizaRenovacion);
							GXUtil.WriteLogRaw("Current: ",T000U2_A376Poliza_PolizaRenovacion[0]);
						}
						if ( Z377Poliza_PolizaProvisoria != T000U2_A377Poliza_PolizaProvisoria[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaProvisoria");
							GXUtil.WriteLogRaw("Old: ",Z377Poliza_PolizaProvisoria);
							GXUtil.WriteLogRaw("Current: ",T000U2_A377Poliza_PolizaProvisoria[0]);
						}
						if ( StringUtil.StrCmp(Z378Poliza_PolizaPadre, T000U2_A378Poliza_PolizaPadre[0]) != 0 )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaPadre");
							GXUtil.WriteLogRaw("Old: ",Z378Poliza_PolizaPadre);
							GXUtil.WriteLogRaw("Current: ",T000U2_A378Poliza_PolizaPadre[0]);
						}
						if ( StringUtil.StrCmp(Z336Poliza_ProductoCodigo, T000U2_A336Poliza_ProductoCodigo[0]) != 0 )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_ProductoCodigo");
							GXUtil.WriteLogRaw("Old: ",Z336Poliza_ProductoCodigo);
							GXUtil.WriteLogRaw("Current: ",T000U2_A336Poliza_ProductoCodigo[0]);
						}
						if ( Z379Poliza_PolizaDocumentada != T000U2_A379Poliza_PolizaDocumentada[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaDocumentada");
							GXUtil.WriteLogRaw("Old: ",Z379Poliza_PolizaDocumentada);
							GXUtil.WriteLogRaw("Current: ",T000U2_A379Poliza_PolizaDocumentada[0]);
						}
						if ( Z380Poliza_PolizaTipoDocumentacion != T000U2_A380Poliza_PolizaTipoDocumentacion[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaTipoDocumentacion");
							GXUtil.WriteLogRaw("Old: ",Z380Poliza_PolizaTipoDocumentacion);
							GXUtil.WriteLogRaw("Current: ",T000U2_A380Poliza_PolizaTipoDocumentacion[0]);
						}
						if ( Z381Poliza_PolizaReaseguroFacultativo != T000U2_A381Poliza_PolizaReaseguroFacultativo[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaReaseguroFacultativo");
							GXUtil.WriteLogRaw("Old: ",Z381Poliza_PolizaReaseguroFacultativo);
							GXUtil.WriteLogRaw("Current: ",T000U2_A381Poliza_PolizaReaseguroFacultativo[0]);
						}
						if ( Z339Poliza_EmpresaRut != T000U2_A339Poliza_EmpresaRut[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_EmpresaRut");
							GXUtil.WriteLogRaw("Old: ",Z339Poliza_EmpresaRut);
							GXUtil.WriteLogRaw("Current: ",T000U2_A339Poliza_EmpresaRut[0]);
						}
						if ( StringUtil.StrCmp(Z382Poliza_PolizaLider, T000U2_A382Poliza_PolizaLider[0]) != 0 )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaLider");
							GXUtil.WriteLogRaw("Old: ",Z382Poliza_PolizaLider);
							GXUtil.WriteLogRaw("Current: ",T000U2_A382Poliza_PolizaLider[0]);
						}
						if ( Z383Poliza_PolizaCancelada != T000U2_A383Poliza_PolizaCancelada[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaCancelada");
							GXUtil.WriteLogRaw("Old: ",Z383Poliza_PolizaCancelada);
							GXUtil.WriteLogRaw("Current: ",T000U2_A383Poliza_PolizaCancelada[0]);
						}
						if ( Z384Poliza_PolizaGestion != T000U2_A384Poliza_PolizaGestion[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaGestion");
							GXUtil.WriteLogRaw("Old: ",Z384Poliza_PolizaGestion);
							GXUtil.WriteLogRaw("Current: ",T000U2_A384Poliza_PolizaGestion[0]);
						}
						if ( Z385Poliza_PolizaFechaHoraCarga != T000U2_A385Poliza_PolizaFechaHoraCarga[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_PolizaFechaHoraCarga");
							GXUtil.WriteLogRaw("Old: ",Z385Poliza_PolizaFechaHoraCarga);
							GXUtil.WriteLogRaw("Current: ",T000U2_A385Poliza_PolizaFechaHoraCarga[0]);
						}
						if ( Z338Poliza_ContratanteId != T000U2_A338Poliza_ContratanteId[0] )
						{
							GXUtil.WriteLog("poliza:[seudo value changed for attri]"+"Poliza_ContratanteId");
							GXUtil.WriteLogRaw("Old: ",Z338Poliza_ContratanteId);
							GXUtil.WriteLogRaw("Current: ",T000U2_A338Poliza_ContratanteId[0]);
						}
						// The rollback and error are raised once, after all differences have been
						// logged.
						GXUtil.RollbackDataStores( context, "poliza");
						AnyError = 1;
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"POLIZA"}), "RecordWasChanged", 1, "");
					}
				}
			}
		}

		/// <summary>
		/// Insert path. It validates, checks the extended table, then writes with cursor 8.
		/// Messages already queued decide whether later steps run.
		/// </summary>
		protected void Insert0U35( )
		{
			BeforeValidate0U35( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0U35( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0U35(0) runs before the concurrency check and the write. That check does
				// nothing in insert mode, because it is guarded by IsIns().
				ZM0U35( 0) ;
				CheckOptimisticConcurrency0U35( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0U35( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0U35( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 8 takes the key first, then every column. The null flag n385
							// goes just before FechaHoraCarga, so that column can be stored as
							// null.
							pr_sc3.execute(8, new Object[] {A334Poliza_PolizaNumero, A368Poliza_PolizaPeriodoContableMes, A369Poliza_PolizaPeriodoContableAnio, A370Poliza_PolizaNroPropuestaCorredor, A337Poliza_MonedaCodigo, A371Poliza_PolizaFechaEmision, A372Poliza_PolizaVigenciaDesde, A373Poliza_PolizaVigenciaHasta, A374Poliza_PolizaCoaseguro, A375Poliza_PolizaParticipacion, A376Poliza_PolizaRenovacion, A377Poliza_PolizaProvisoria, A378Poliza_PolizaPadre, A336Poliza_ProductoCodigo, A379Poliza_PolizaDocumentada, A380Poliza_PolizaTipoDocumentacion, A381Poliza_PolizaReaseguroFacultativo, A339Poliza_EmpresaRut, A382Poliza_PolizaLider, A383Poliza_PolizaCancelada, A384Poliza_PolizaGestion, n385Poliza_PolizaFechaHoraCarga, A385Poliza_PolizaFechaHoraCarga, A338Poliza_ContratanteId});
							pr_sc3.close(8);
							// The cache entry for POLIZA is marked updated right after the
							// statement runs, before its status is checked, so it is marked even
							// when the insert fails.
							dsSC3.SmartCacheProvider.SetUpdated("POLIZA");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_sc3.getStatus(8) == 1) )
							{
								AnyError = 1;
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									ResetCaption0U0( ) ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the record is reloaded instead of written.
					Load0U35( ) ;
				}
				// EndLevel0U35 commits or rolls back, depending on AnyError at this point.
				EndLevel0U35( ) ;
			}
			// Extended-table cursors are closed on every path, including when validation failed
			// early.
			CloseExtendedTableCursors0U35( ) ;
		}

		/// <summary>
		/// Update path. It mirrors Insert0U35 but writes with cursor 9. After a successful write it
		/// reloads the row by key.
		/// </summary>
		protected void Update0U35( )
		{
			BeforeValidate0U35( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0U35( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Optimistic locking control. */
				CheckOptimisticConcurrency0U35( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0U35( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0U35( ) ;
						if ( AnyError == 0 )
						{
							// Unlike the insert, the key goes last here, after all updatable
							// columns. Reordering the array would bind values to the wrong
							// columns.
							pr_sc3.execute(9, new Object[] {A368Poliza_PolizaPeriodoContableMes, A369Poliza_PolizaPeriodoContableAnio, A370Poliza_PolizaNroPropuestaCorredor, A337Poliza_MonedaCodigo, A371Poliza_PolizaFechaEmision, A372Poliza_PolizaVigenciaDesde, A373Poliza_PolizaVigenciaHasta, A374Poliza_PolizaCoaseguro, A375Poliza_PolizaParticipacion, A376Poliza_PolizaRenovacion, A377Poliza_PolizaProvisoria, A378Poliza_PolizaPadre, A336Poliza_ProductoCodigo, A379Poliza_PolizaDocumentada, A380Poliza_PolizaTipoDocumentacion, A381Poliza_PolizaReaseguroFacultativo, A339Poliza_EmpresaRut, A382Poliza_PolizaLider, A383Poliza_PolizaCancelada, A384Poliza_PolizaGestion, n385Poliza_PolizaFechaHoraCarga, A385Poliza_PolizaFechaHoraCarga, A338Poliza_ContratanteId, A334Poliza_PolizaNumero});
							pr_sc3.close(9);
							dsSC3.SmartCacheProvider.SetUpdated("POLIZA");
							// Status 103 is again reported as a locked record. Execution still
							// reaches DeferredUpdate0U35, and the error branch below then adds the
							// unexpected-error message as well.
							if ( (pr_sc3.getStatus(9) == 103) )
							{
								AnyError = 1;
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"POLIZA"}), "RecordIsLocked", 1, "");
							}
							// DeferredUpdate0U35 has no body, so this call changes nothing.
							DeferredUpdate0U35( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The row is re-read after the update, so the screen shows
									// what was stored.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption0U0( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0U35( ) ;
			}
			CloseExtendedTableCursors0U35( ) ;
		}

		/// <summary>
		/// Empty hook, called after the update statement.
		/// </summary>
		protected void DeferredUpdate0U35( )
		{
		}

		/// <summary>
		/// Delete path. It needs the concurrency check and the reference checks to pass before
		/// cursor 10 removes the row by key.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			// The mode is set to DLT before validation, so the hooks and checks run as a delete.
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0U35( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0U35( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls0U35 can set AnyError; the hooks after it still run, but the
				// delete itself is skipped.
				OnDeleteControls0U35( ) ;
				AfterConfirm0U35( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0U35( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						pr_sc3.execute(10, new Object[] {A334Poliza_PolizaNumero});
						pr_sc3.close(10);
						dsSC3.SmartCacheProvider.SetUpdated("POLIZA");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After deleting, the code moves to the next record. If there is
								// none, it clears the form for a new insert; otherwise it loads
								// that record in update mode.
								move_next( ) ;
								if ( RcdFound35 == 0 )
								{
									InitAll0U35( ) ;
									Gx_mode = "INS";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
								ResetCaption0U0( ) ;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0U35 must run with the mode forced to DLT so it ends the delete level. The
			// mode chosen above is kept in sMode35 and put back afterwards, so the screen stays in
			// INS or UPD.
			sMode35 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0U35( ) ;
			Gx_mode = sMode35;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Recomputes the derived fields shown during a delete, then refuses the delete if any
		/// dependent rows exist.
		/// </summary>
		protected void OnDeleteControls0U35( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				// Estado is 1 while VigenciaHasta is later than today, and 2 otherwise. For
				// example, a VigenciaHasta equal to today gives 2.
				A452Poliza_Estado = (short)(((A373Poliza_PolizaVigenciaHasta>DateTimeUtil.Today( context)) ? 1 : 2));
				AssignAttri("", false, "A452Poliza_Estado", StringUtil.Str( A452Poliza_Estado, 1, 0));
				// Cursor 11 looks up the contratante by ContratanteId and copies the identifier
				// and the three name parts, each with its null flag.
				pr_sc3.execute(11, new Object[] {A338Poliza_ContratanteId});
				A448Poliza_ContratanteCodIdentificador = T000U13_A448Poliza_ContratanteCodIdentificador[0];
				AssignAttri("", false, "A448Poliza_ContratanteCodIdentificador", A448Poliza_ContratanteCodIdentificador);
				A263Entidad_EntidadNombre = T000U13_A263Entidad_EntidadNombre[0];
				n263Entidad_EntidadNombre = T000U13_n263Entidad_EntidadNombre[0];
				A264Entidad_EntidadApellido = T000U13_A264Entidad_EntidadApellido[0];
				n264Entidad_EntidadApellido = T000U13_n264Entidad_EntidadApellido[0];
				A266Entidad_EntidadApellidoMat = T000U13_A266Entidad_EntidadApellidoMat[0];
				n266Entidad_EntidadApellidoMat = T000U13_n266Entidad_EntidadApellidoMat[0];
				pr_sc3.close(11);
				// The full name joins the three parts with single spaces. An empty part therefore
				// leaves a doubled or trailing space, for example "Ana  Perez" when the middle
				// part is empty.
				A453Poliza_ContratanteNombreCompleto = A263Entidad_EntidadNombre + " " + A264Entidad_EntidadApellido + " " + A266Entidad_EntidadApellidoMat;
				AssignAttri("", false, "A453Poliza_ContratanteNombreCompleto", A453Poliza_ContratanteNombreCompleto);
			}
			if ( AnyError == 0 )
			{
				// Cursors 12 and 13 each look for rows referencing this PolizaNumero. Any status
				// other than 101 means a row was found, and the delete is refused. Both checks
				// always run, so both messages can appear together.
				pr_sc3.execute(12, new Object[] {A334Poliza_PolizaNumero});
				if ( (pr_sc3.getStatus(12) != 101) )
				{
					AnyError = 1;
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Poliza Corredor"}), "CannotDeleteReferencedRecord", 1, "");
				}
				pr_sc3.close(12);
				pr_sc3.execute(13, new Object[] {A334Poliza_PolizaNumero});
				if ( (pr_sc3.getStatus(13) != 101) )
				{
					AnyError = 1;
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Poliza Endoso"}), "CannotDeleteReferencedRecord", 1, "");
				}
				pr_sc3.close(13);
			}
		}

		/// <summary>
		/// Closes the cursors for this level, then commits on success or rolls back on error. It is
		/// called at the end of insert, update and delete.
		/// </summary>
		protected void EndLevel0U35( )
		{
			// Cursor 0 was opened only by the concurrency check, which does not run in insert
			// mode.
			if ( ! IsIns( ) )
			{
				pr_sc3.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0U35( ) ;
			}
			// BeforeComplete0U35 runs before this test, so it can still turn the commit into a
			// rollback by setting AnyError.
			if ( AnyError == 0 )
			{
				pr_sc3.close(1);
				pr_sc3.close(11);
				context.CommitDataStores( "poliza",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues0U0( ) ;
				}
				// trnEnded is set only on a successful commit.
				trnEnded = 1;
			}
			else
			{
				pr_sc3.close(1);
				pr_sc3.close(11);
				context.RollbackDataStores( "poliza",pr_default);
			}
			// IsModified is cleared whether the transaction committed or rolled back.
			IsModified = 0;
			// On error, the stored redirect and return flag are cleared, so the user stays on the
			// form.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 14 and loads the first key. RcdFound35 is 1 if a row was read and 0 at the
		/// end. Call ScanNext0U35 while it stays 1, then ScanEnd0U35.
		/// </summary>
		public void ScanStart0U35( )
		{
			pr_sc3.execute(14);
			RcdFound35 = 0;
			if ( (pr_sc3.getStatus(14) != 101) )
			{
				RcdFound35 = 1;
				A334Poliza_PolizaNumero = T000U16_A334Poliza_PolizaNumero[0];
				AssignAttri("", false, "A334Poliza_PolizaNumero", A334Poliza_PolizaNumero);
			}
		}

		/// <summary>
		/// Reads the next row of the open cursor 14. At the end it leaves RcdFound35 at 0 and keeps
		/// the last key.
		/// </summary>
		protected void ScanNext0U35( )
		{
			/* Scan next routine */
			pr_sc3.readNext(14);
			RcdFound35 = 0;
			if ( (pr_sc3.getStatus(14) != 101) )
			{
				RcdFound35 = 1;
				A334Poliza_PolizaNumero = T000U16_A334Poliza_PolizaNumero[0];
				AssignAttri("", false, "A334Poliza_PolizaNumero", A334Poliza_PolizaNumero);
			}
		}

		/// <summary>
		/// Closes cursor 14. It must follow ScanStart0U35 even when no row was found.
		/// </summary>
		protected void ScanEnd0U35( )
		{
			pr_sc3.close(14);
		}

		/// <summary>
		/// Empty rule hook, called in all three write paths before the statement runs.
		/// </summary>
		protected void AfterConfirm0U35( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// Empty rule hook, called only on insert, just before cursor 8.
		/// </summary>
		protected void BeforeInsert0U35( )
		{
			/* Before Insert Rules */
		}

		/// <summary>
		/// Empty rule hook, called only on update, just before cursor 9.
		/// </summary>
		protected void BeforeUpdate0U35( )
		{
			/* Before Update Rules */
		}

		/// <summary>
		/// Empty rule hook, called only on delete, just before cursor 10.
		/// </summary>
		protected void BeforeDelete0U35( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Empty rule hook, called from EndLevel0U35 just before the commit decision.
		/// </summary>
		protected void BeforeComplete0U35( )
		{
			/* Before Complete Rules */
		}

		/// <summary>
		/// Empty rule hook, and the first step of insert, update and delete.
		/// </summary>
		protected void BeforeValidate0U35( )
		{
			/* Before Validate Rules */
		}

		#endregion
	}
}
