/*
 * Renders the policy form and runs its buttons: confirm, delete, select, and first, last, previous
 * and next over POLIZA in policy-number order. The handlers and the read methods share RcdFound35,
 * which is 1 when the last read found a row, and A334Poliza_PolizaNumero, the current key.
 * move_next and move_previous change only the key, getEqualNoModal then sets Gx_mode and reads the
 * row for that key through getByPrimaryKey, and ShowMoveResult0U35 closes each move. The number
 * passed to pr_sc3.execute picks a cursor of poliza__sc3 by position, so 1, 6 and 7 here are
 * T000U3, T000U8 and T000U9.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the form: title, messages, navigation, every field with its label, and the
      /// confirm, cancel and delete buttons. Each button posts its event name in _EventName.
      /// </summary>
      protected void DrawControls( )
      {
         // All controls go inside this one div, and the closing tag written last pairs with it, so
         // any control added must be drawn between the two writes.
         context.WriteHtmlText( "<div id=\""+divTablemain_Internalname+"\">") ;
         GxWebStd.gx_text_block( context, lblTitle_Internalname, "Poliza");
         GxWebStd.gx_msg_list( context, "gxErrorViewer", context.GX_msglist);
         // The navigation buttons are always drawn enabled (last argument 1) and only their
         // visibility varies; confirm and delete further down take variable enabled flags instead.
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "Seleccionar", "ESELECT.", bttBtn_select_Visible, 1);
         // Each edit length matches the width its column is read with in poliza__sc3: 20 for the
         // number, 2 for the month, 3 for the currency code, 10 for the product.
         DrawEdit( edtPoliza_PolizaNumero_Internalname, "Número", A334Poliza_PolizaNumero, 20, edtPoliza_PolizaNumero_Enabled);
         DrawEdit( edtPoliza_PolizaPeriodoContableMes_Internalname, "Período Contable Mes", A368Poliza_PolizaPeriodoContableMes, 2, edtPoliza_PolizaPeriodoContableMes_Enabled);
         // Numbers become text through NToC at their digit count with no decimals, and LTrim drops
         // any leading spaces that the fixed-width conversion leaves.
         DrawEdit( edtPoliza_PolizaPeriodoContableAnio_Internalname, "Período Contable Año", StringUtil.LTrim( StringUtil.NToC( A369Poliza_PolizaPeriodoContableAnio, 4, 0, ",", "")), 4, edtPoliza_PolizaPeriodoContableAnio_Enabled);
         DrawEdit( edtPoliza_PolizaNroPropuestaCorredor_Internalname, "Nro Propuesta Corredor", A370Poliza_PolizaNroPropuestaCorredor, 20, edtPoliza_PolizaNroPropuestaCorredor_Enabled);
         DrawEdit( edtPoliza_MonedaCodigo_Internalname, "Moneda", A337Poliza_MonedaCodigo, 3, edtPoliza_MonedaCodigo_Enabled);
         // The date picture 99/99/9999 is ten characters long, hence the edit length of 10.
         DrawEdit( edtPoliza_PolizaFechaEmision_Internalname, "Fecha Emisión", context.localUtil.Format(A371Poliza_PolizaFechaEmision, "99/99/9999"), 10, edtPoliza_PolizaFechaEmision_Enabled);
         DrawEdit( edtPoliza_PolizaVigenciaDesde_Internalname, "Vigencia Desde", context.localUtil.Format(A372Poliza_PolizaVigenciaDesde, "99/99/9999"), 10, edtPoliza_PolizaVigenciaDesde_Enabled);
         DrawEdit( edtPoliza_PolizaVigenciaHasta_Internalname, "Vigencia Hasta", context.localUtil.Format(A373Poliza_PolizaVigenciaHasta, "99/99/9999"), 10, edtPoliza_PolizaVigenciaHasta_Enabled);
         GxWebStd.gx_label_ctrl( context, chkPoliza_PolizaCoaseguro_Internalname, "Coaseguro");
         GxWebStd.gx_checkbox_ctrl( context, chkPoliza_PolizaCoaseguro, chkPoliza_PolizaCoaseguro_Internalname, A374Poliza_PolizaCoaseguro);
         GxWebStd.gx_label_ctrl( context, cmbPoliza_PolizaParticipacion_Internalname, "Participación");
         GxWebStd.gx_combobox_ctrl( context, cmbPoliza_PolizaParticipacion, cmbPoliza_PolizaParticipacion_Internalname, StringUtil.RTrim( A375Poliza_PolizaParticipacion));
         GxWebStd.gx_label_ctrl( context, chkPoliza_PolizaRenovacion_Internalname, "Renovación");
         GxWebStd.gx_checkbox_ctrl( context, chkPoliza_PolizaRenovacion, chkPoliza_PolizaRenovacion_Internalname, A376Poliza_PolizaRenovacion);
         GxWebStd.gx_label_ctrl( context, chkPoliza_PolizaProvisoria_Internalname, "Provisoria");
         GxWebStd.gx_checkbox_ctrl( context, chkPoliza_PolizaProvisoria, chkPoliza_PolizaProvisoria_Internalname, A377Poliza_PolizaProvisoria);
         DrawEdit( edtPoliza_PolizaPadre_Internalname, "Póliza Padre", A378Poliza_PolizaPadre, 20, edtPoliza_PolizaPadre_Enabled);
         DrawEdit( edtPoliza_ProductoCodigo_Internalname, "Producto", A336Poliza_ProductoCodigo, 10, edtPoliza_ProductoCodigo_Enabled);
         DrawEdit( edtPoliza_PolizaDocumentada_Internalname, "Documentada", StringUtil.LTrim( StringUtil.NToC( A379Poliza_PolizaDocumentada, 1, 0, ",", "")), 1, edtPoliza_PolizaDocumentada_Enabled);
         DrawEdit( edtPoliza_PolizaTipoDocumentacion_Internalname, "Tipo Documentación", StringUtil.LTrim( StringUtil.NToC( A380Poliza_PolizaTipoDocumentacion, 4, 0, ",", "")), 4, edtPoliza_PolizaTipoDocumentacion_Enabled);
         DrawEdit( edtPoliza_ContratanteId_Internalname, "Contratante", StringUtil.LTrim( StringUtil.NToC( A338Poliza_ContratanteId, 10, 0, ",", "")), 10, edtPoliza_ContratanteId_Enabled);
         DrawEdit( edtPoliza_ContratanteCodIdentificador_Internalname, "Cód. Identificador", A448Poliza_ContratanteCodIdentificador, 20, edtPoliza_ContratanteCodIdentificador_Enabled);
         DrawEdit( edtPoliza_ContratanteNombreCompleto_Internalname, "Nombre Completo", A453Poliza_ContratanteNombreCompleto, 182, edtPoliza_ContratanteNombreCompleto_Enabled);
         GxWebStd.gx_label_ctrl( context, chkPoliza_PolizaReaseguroFacultativo_Internalname, "Reaseguro Facultativo");
         GxWebStd.gx_checkbox_ctrl( context, chkPoliza_PolizaReaseguroFacultativo, chkPoliza_PolizaReaseguroFacultativo_Internalname, A381Poliza_PolizaReaseguroFacultativo);
         DrawEdit( edtPoliza_EmpresaRut_Internalname, "Empresa RUT", StringUtil.LTrim( StringUtil.NToC( A339Poliza_EmpresaRut, 9, 0, ",", "")), 9, edtPoliza_EmpresaRut_Enabled);
         DrawEdit( edtPoliza_PolizaLider_Internalname, "Póliza Líder", A382Poliza_PolizaLider, 20, edtPoliza_PolizaLider_Enabled);
         DrawEdit( edtPoliza_PolizaCancelada_Internalname, "Cancelada", StringUtil.LTrim( StringUtil.NToC( A383Poliza_PolizaCancelada, 1, 0, ",", "")), 1, edtPoliza_PolizaCancelada_Enabled);
         DrawEdit( edtPoliza_PolizaGestion_Internalname, "Gestión", StringUtil.LTrim( StringUtil.NToC( A384Poliza_PolizaGestion, 4, 0, ",", "")), 4, edtPoliza_PolizaGestion_Enabled);
         // The load date-time is written as a 10-character date and an 8-character time joined by
         // a space, which gives the edit length 19 (10 + 1 + 8).
         DrawEdit( edtPoliza_PolizaFechaHoraCarga_Internalname, "Fecha Hora Carga", context.localUtil.TToC( A385Poliza_PolizaFechaHoraCarga, 10, 8, 0, 3, "/", ":", " "), 19, edtPoliza_PolizaFechaHoraCarga_Enabled);
         GxWebStd.gx_label_ctrl( context, cmbPoliza_Estado_Internalname, "Estado");
         // Estado is numeric, so Str at one digit and Trim turn it into a one-character string for
         // the combo's selected value.
         GxWebStd.gx_combobox_ctrl( context, cmbPoliza_Estado, cmbPoliza_Estado_Internalname, StringUtil.Trim( StringUtil.Str( A452Poliza_Estado, 1, 0)));
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         context.WriteHtmlText( "</div>") ;
      }

      protected void DrawEdit( string sInternalname ,
                               string sCaption ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         GxWebStd.gx_label_ctrl( context, sInternalname, sCaption);
         GxWebStd.gx_single_line_edit( context, sInternalname, sValue, nLength, nEnabled);
      }

      protected void btn_enter( )
      {
         // Only insert and update modes write anything; in any other mode both branches are
         // skipped and AfterTrn still runs.
         if ( IsIns( ) )
         {
            Insert0U35( ) ;
         }
         else if ( IsUpd( ) )
         {
            Update0U35( ) ;
         }
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         delete( ) ;
         // When the delete reports an error, the mode goes back to UPD, so the record that could
         // not be deleted is handled as one to update rather than staying in delete mode.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         AfterTrn( ) ;
      }

      protected void btn_select( )
      {
         AfterKeyLoadScreen( ) ;
      }

      protected void btn_first( )
      {
         ScanStart0U35( ) ;
         // RcdFound35, as ScanStart0U35 leaves it, tells whether there is a row at all. Only then
         // is the row for the key in A334Poliza_PolizaNumero loaded, and ScanEnd0U35 runs either
         // way.
         if ( RcdFound35 != 0 )
         {
            getEqualNoModal( ) ;
         }
         ScanEnd0U35( ) ;
         ShowMoveResult0U35( ) ;
      }

      protected void btn_last( )
      {
         ScanStart0U35( ) ;
         if ( RcdFound35 != 0 )
         {
            // Steps forward one ScanNext0U35 at a time until RcdFound35 drops to 0, so the cost
            // grows with the table. The load below relies on A334Poliza_PolizaNumero still holding
            // the last key found. With keys A, B and C the loop calls ScanNext0U35 three times and
            // loads C.
            while ( RcdFound35 != 0 )
            {
               ScanNext0U35( ) ;
            }
            getEqualNoModal( ) ;
         }
         ScanEnd0U35( ) ;
         ShowMoveResult0U35( ) ;
      }

      protected void btn_previous( )
      {
         // Keys are compared as text, so with keys 10 and 9 the previous of 9 is 10. With no lower
         // key, RcdFound35 is 0 and the key is left as it was; only the no-more-records message
         // and the mode setup follow.
         move_previous( ) ;
         if ( RcdFound35 != 0 )
         {
            getEqualNoModal( ) ;
         }
         ShowMoveResult0U35( ) ;
      }

      protected void btn_next( )
      {
         // The next key is the smallest one above the current key, so from an empty key the move
         // reaches the first record.
         move_next( ) ;
         if ( RcdFound35 != 0 )
         {
            getEqualNoModal( ) ;
         }
         ShowMoveResult0U35( ) ;
      }

      /// <summary>
      /// After a move: the message when no policy was found, then the buttons of the mode.
      /// </summary>
      protected void ShowMoveResult0U35( )
      {
         // RcdFound35 is whatever the move's last read left, so the message appears only when that
         // read found nothing; the mode setup below runs in both cases.
         if ( RcdFound35 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_nomorerec", ""), 0, "", true);
         }
         // The confirmation flag is cleared on every move, whether or not a row was found, so a
         // confirmation for the record shown before does not carry over.
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Loads the policy whose number is in A334: mode UPD when it exists, otherwise INS with the
      /// other fields empty.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0U35( ) ;
         if ( RcdFound35 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // getByPrimaryKey reads by the same key again and sets RcdFound35 from its own read, and
         // that is the value ShowMoveResult0U35 sees afterwards.
         getByPrimaryKey( ) ;
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T000U3 */
         pr_sc3.execute(1, new Object[] {A334Poliza_PolizaNumero});
         // Any status other than 101 counts as a row found. On 101 RcdFound35 is set to 0 and
         // InitializeNonKey0U35 clears the non-key fields.
         if ( (pr_sc3.getStatus(1) != 101) )
         {
            ZM0U35( 8) ;
            RcdFound35 = 1;
            A334Poliza_PolizaNumero = T000U3_A334Poliza_PolizaNumero[0];
            AssignAttri("", false, "A334Poliza_PolizaNumero", A334Poliza_PolizaNumero);
            Z334Poliza_PolizaNumero = A334Poliza_PolizaNumero;
            Load0U35( ) ;
         }
         else
         {
            RcdFound35 = 0;
            InitializeNonKey0U35( ) ;
         }
         // Cursor 1 is closed on both paths, so it is released whether or not a row came back.
         pr_sc3.close(1);
      }

      protected void move_next( )
      {
         /* Using cursor T000U8 */
         pr_sc3.execute(6, new Object[] {A334Poliza_PolizaNumero});
         // The flag is reset before the read, so a 1 left by an earlier read cannot survive a move
         // that finds nothing.
         RcdFound35 = 0;
         // T000U8 returns at most one row (LIMIT 1). Only the key is taken here; the other fields
         // come later from getEqualNoModal.
         if ( (pr_sc3.getStatus(6) != 101) )
         {
            RcdFound35 = 1;
            A334Poliza_PolizaNumero = T000U8_A334Poliza_PolizaNumero[0];
            AssignAttri("", false, "A334Poliza_PolizaNumero", A334Poliza_PolizaNumero);
         }
         pr_sc3.close(6);
      }

      protected void move_previous( )
      {
         /* Using cursor T000U9 */
         pr_sc3.execute(7, new Object[] {A334Poliza_PolizaNumero});
         RcdFound35 = 0;
         // T000U9 takes the largest key below the current one. Nothing sorts below an empty key,
         // so from an empty key this move finds nothing.
         if ( (pr_sc3.getStatus(7) != 101) )
         {
            RcdFound35 = 1;
            A334Poliza_PolizaNumero = T000U9_A334Poliza_PolizaNumero[0];
            AssignAttri("", false, "A334Poliza_PolizaNumero", A334Poliza_PolizaNumero);
         }
         pr_sc3.close(7);
      }
   }

}
