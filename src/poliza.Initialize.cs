/*
 * Resets the fields that the poliza web form keeps to blank starting values, and sets up the
 * data-access providers that it reads through. The single method, initialize, sets strings to
 * empty, dates to DateTime.MinValue and flags to false. It also allocates one-element arrays that
 * act as output slots for each column a query statement returns. These arrays, grouped per
 * statement, go to a DataStoreProvider built on poliza__sc3, so the provider and this class hold
 * the same array objects. Two more providers, on poliza__sof and poliza__default, get no slots.
 * The providers keep references to the arrays, so the allocations must come before the providers
 * are built.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class poliza : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea hook. It reads neither the request nor the database and only
      /// assigns fields. After it returns, none of the strings it touches is null and every date it
      /// touches holds DateTime.MinValue. Code that runs later can therefore compare or concatenate
      /// these fields without a null check.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         // Z-prefixed fields hold one copy of each policy column. Text columns start as empty
         // strings. The issue date, the two validity dates and the load timestamp start at
         // DateTime.MinValue, which serves as the blank date throughout this method.
         Z334Poliza_PolizaNumero = "";
         Z368Poliza_PolizaPeriodoContableMes = "";
         Z370Poliza_PolizaNroPropuestaCorredor = "";
         Z337Poliza_MonedaCodigo = "";
         Z371Poliza_PolizaFechaEmision = DateTime.MinValue;
         Z372Poliza_PolizaVigenciaDesde = DateTime.MinValue;
         Z373Poliza_PolizaVigenciaHasta = DateTime.MinValue;
         Z375Poliza_PolizaParticipacion = "";
         Z378Poliza_PolizaPadre = "";
         Z336Poliza_ProductoCodigo = "";
         Z382Poliza_PolizaLider = "";
         Z385Poliza_PolizaFechaHoraCarga = DateTime.MinValue;
         // The command buffer, the first web parameter and its backup, the form key, and the
         // previous tooltip and caption all start empty. Readers of these fields see an empty
         // string rather than null.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is built on every call, so this field does not keep a form object from
         // an earlier run of initialize.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A375Poliza_PolizaParticipacion = "";
         lblTitle_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Click strings for the navigation buttons (first, previous, next, last and select) start
         // empty. The enter, cancel and delete buttons get the same treatment further down.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         // A-prefixed fields are a second copy of the policy columns, plus the contratante
         // identifier, the full name and the entity name fields. When the method ends, the A, Z
         // and ZZ copies all hold the same blanks.
         A334Poliza_PolizaNumero = "";
         A368Poliza_PolizaPeriodoContableMes = "";
         A370Poliza_PolizaNroPropuestaCorredor = "";
         A337Poliza_MonedaCodigo = "";
         A371Poliza_PolizaFechaEmision = DateTime.MinValue;
         A372Poliza_PolizaVigenciaDesde = DateTime.MinValue;
         A373Poliza_PolizaVigenciaHasta = DateTime.MinValue;
         A378Poliza_PolizaPadre = "";
         A336Poliza_ProductoCodigo = "";
         A448Poliza_ContratanteCodIdentificador = "";
         A453Poliza_ContratanteNombreCompleto = "";
         A382Poliza_PolizaLider = "";
         A385Poliza_PolizaFechaHoraCarga = DateTime.MinValue;
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Gx_mode starts empty; no mode is chosen here.
         Gx_mode = "";
         A263Entidad_EntidadNombre = "";
         A264Entidad_EntidadApellido = "";
         A266Entidad_EntidadApellidoMat = "";
         // The event name, grid id, row id and event type start empty.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The Z copies of the contratante identifier and the three entity names are reset here,
         // apart from the other Z fields. The Z full-name field is reset later, next to the ZZ
         // set.
         Z448Poliza_ContratanteCodIdentificador = "";
         Z263Entidad_EntidadNombre = "";
         Z264Entidad_EntidadApellido = "";
         Z266Entidad_EntidadApellidoMat = "";
         // Output slots for statement T000U5. Each slot is a one-element array. Arrays are
         // reference objects, so the provider built below can write a fetched value into element 0
         // and this class can read it back from the same array. T000U5 has the widest slot set:
         // all the policy columns, plus the contratante identifier and the three entity name
         // columns, 31 slots in all.
         T000U5_A334Poliza_PolizaNumero = new string[] {""} ;
         T000U5_A368Poliza_PolizaPeriodoContableMes = new string[] {""} ;
         // Numeric slots are new short[1], new int[1] or new long[1], whose single element starts
         // at 0. String slots start as "", date slots as DateTime.MinValue and bool slots as
         // false.
         T000U5_A369Poliza_PolizaPeriodoContableAnio = new short[1] ;
         T000U5_A370Poliza_PolizaNroPropuestaCorredor = new string[] {""} ;
         T000U5_A337Poliza_MonedaCodigo = new string[] {""} ;
         T000U5_A371Poliza_PolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
         T000U5_A372Poliza_PolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
         T000U5_A373Poliza_PolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
         T000U5_A374Poliza_PolizaCoaseguro = new bool[] {false} ;
         T000U5_A375Poliza_PolizaParticipacion = new string[] {""} ;
         T000U5_A376Poliza_PolizaRenovacion = new bool[] {false} ;
         T000U5_A377Poliza_PolizaProvisoria = new bool[] {false} ;
         T000U5_A378Poliza_PolizaPadre = new string[] {""} ;
         T000U5_A336Poliza_ProductoCodigo = new string[] {""} ;
         T000U5_A379Poliza_PolizaDocumentada = new short[1] ;
         T000U5_A380Poliza_PolizaTipoDocumentacion = new short[1] ;
         T000U5_A448Poliza_ContratanteCodIdentificador = new string[] {""} ;
         T000U5_A381Poliza_PolizaReaseguroFacultativo = new bool[] {false} ;
         T000U5_A339Poliza_EmpresaRut = new int[1] ;
         T000U5_A382Poliza_PolizaLider = new string[] {""} ;
         T000U5_A383Poliza_PolizaCancelada = new short[1] ;
         T000U5_A384Poliza_PolizaGestion = new short[1] ;
         T000U5_A385Poliza_PolizaFechaHoraCarga = new DateTime[] {DateTime.MinValue} ;
         // Some value slots have a companion n-prefixed bool slot: the load timestamp and the
         // three entity names. In the provider list, each companion sits right after its value
         // slot, so edits to that list must keep each pair together.
         T000U5_n385Poliza_PolizaFechaHoraCarga = new bool[] {false} ;
         T000U5_A263Entidad_EntidadNombre = new string[] {""} ;
         T000U5_n263Entidad_EntidadNombre = new bool[] {false} ;
         T000U5_A264Entidad_EntidadApellido = new string[] {""} ;
         T000U5_n264Entidad_EntidadApellido = new bool[] {false} ;
         T000U5_A266Entidad_EntidadApellidoMat = new string[] {""} ;
         T000U5_n266Entidad_EntidadApellidoMat = new bool[] {false} ;
         // The contratante id is the last slot of T000U5, just as it is for T000U2 and T000U3.
         T000U5_A338Poliza_ContratanteId = new long[1] ;
         // T000U4, T000U6 and T000U13 share one shape: the contratante identifier, then the three
         // entity name columns, each followed by its companion flag, seven slots each.
         T000U4_A448Poliza_ContratanteCodIdentificador = new string[] {""} ;
         T000U4_A263Entidad_EntidadNombre = new string[] {""} ;
         T000U4_n263Entidad_EntidadNombre = new bool[] {false} ;
         T000U4_A264Entidad_EntidadApellido = new string[] {""} ;
         T000U4_n264Entidad_EntidadApellido = new bool[] {false} ;
         T000U4_A266Entidad_EntidadApellidoMat = new string[] {""} ;
         T000U4_n266Entidad_EntidadApellidoMat = new bool[] {false} ;
         T000U6_A448Poliza_ContratanteCodIdentificador = new string[] {""} ;
         T000U6_A263Entidad_EntidadNombre = new string[] {""} ;
         T000U6_n263Entidad_EntidadNombre = new bool[] {false} ;
         T000U6_A264Entidad_EntidadApellido = new string[] {""} ;
         T000U6_n264Entidad_EntidadApellido = new bool[] {false} ;
         T000U6_A266Entidad_EntidadApellidoMat = new string[] {""} ;
         T000U6_n266Entidad_EntidadApellidoMat = new bool[] {false} ;
         // T000U7 has a single slot, the policy number. T000U8, T000U9 and T000U16 have the same
         // one-slot shape.
         T000U7_A334Poliza_PolizaNumero = new string[] {""} ;
         // T000U3 and T000U2 allocate the same 24 slots in the same order: the policy columns, the
         // timestamp companion flag and the contratante id. They have none of the entity name
         // columns that T000U5 adds.
         T000U3_A334Poliza_PolizaNumero = new string[] {""} ;
         T000U3_A368Poliza_PolizaPeriodoContableMes = new string[] {""} ;
         T000U3_A369Poliza_PolizaPeriodoContableAnio = new short[1] ;
         T000U3_A370Poliza_PolizaNroPropuestaCorredor = new string[] {""} ;
         T000U3_A337Poliza_MonedaCodigo = new string[] {""} ;
         T000U3_A371Poliza_PolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
         T000U3_A372Poliza_PolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
         T000U3_A373Poliza_PolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
         T000U3_A374Poliza_PolizaCoaseguro = new bool[] {false} ;
         T000U3_A375Poliza_PolizaParticipacion = new string[] {""} ;
         T000U3_A376Poliza_PolizaRenovacion = new bool[] {false} ;
         T000U3_A377Poliza_PolizaProvisoria = new bool[] {false} ;
         T000U3_A378Poliza_PolizaPadre = new string[] {""} ;
         T000U3_A336Poliza_ProductoCodigo = new string[] {""} ;
         T000U3_A379Poliza_PolizaDocumentada = new short[1] ;
         T000U3_A380Poliza_PolizaTipoDocumentacion = new short[1] ;
         T000U3_A381Poliza_PolizaReaseguroFacultativo = new bool[] {false} ;
         T000U3_A339Poliza_EmpresaRut = new int[1] ;
         T000U3_A382Poliza_PolizaLider = new string[] {""} ;
         T000U3_A383Poliza_PolizaCancelada = new short[1] ;
         T000U3_A384Poliza_PolizaGestion = new short[1] ;
         T000U3_A385Poliza_PolizaFechaHoraCarga = new DateTime[] {DateTime.MinValue} ;
         T000U3_n385Poliza_PolizaFechaHoraCarga = new bool[] {false} ;
         T000U3_A338Poliza_ContratanteId = new long[1] ;
         // The saved-mode string starts empty.
         sMode35 = "";
         T000U8_A334Poliza_PolizaNumero = new string[] {""} ;
         T000U9_A334Poliza_PolizaNumero = new string[] {""} ;
         // The T000U2 slots repeat the T000U3 list, so an edit to one list's layout should be
         // checked against the other.
         T000U2_A334Poliza_PolizaNumero = new string[] {""} ;
         T000U2_A368Poliza_PolizaPeriodoContableMes = new string[] {""} ;
         T000U2_A369Poliza_PolizaPeriodoContableAnio = new short[1] ;
         T000U2_A370Poliza_PolizaNroPropuestaCorredor = new string[] {""} ;
         T000U2_A337Poliza_MonedaCodigo = new string[] {""} ;
         T000U2_A371Poliza_PolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
         T000U2_A372Poliza_PolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
         T000U2_A373Poliza_PolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
         T000U2_A374Poliza_PolizaCoaseguro = new bool[] {false} ;
         T000U2_A375Poliza_PolizaParticipacion = new string[] {""} ;
         T000U2_A376Poliza_PolizaRenovacion = new bool[] {false} ;
         T000U2_A377Poliza_PolizaProvisoria = new bool[] {false} ;
         T000U2_A378Poliza_PolizaPadre = new string[] {""} ;
         T000U2_A336Poliza_ProductoCodigo = new string[] {""} ;
         T000U2_A379Poliza_PolizaDocumentada = new short[1] ;
         T000U2_A380Poliza_PolizaTipoDocumentacion = new short[1] ;
         T000U2_A381Poliza_PolizaReaseguroFacultativo = new bool[] {false} ;
         T000U2_A339Poliza_EmpresaRut = new int[1] ;
         T000U2_A382Poliza_PolizaLider = new string[] {""} ;
         T000U2_A383Poliza_PolizaCancelada = new short[1] ;
         T000U2_A384Poliza_PolizaGestion = new short[1] ;
         T000U2_A385Poliza_PolizaFechaHoraCarga = new DateTime[] {DateTime.MinValue} ;
         T000U2_n385Poliza_PolizaFechaHoraCarga = new bool[] {false} ;
         T000U2_A338Poliza_ContratanteId = new long[1] ;
         // T000U13 repeats the seven-slot contratante shape of T000U4 and T000U6.
         T000U13_A448Poliza_ContratanteCodIdentificador = new string[] {""} ;
         T000U13_A263Entidad_EntidadNombre = new string[] {""} ;
         T000U13_n263Entidad_EntidadNombre = new bool[] {false} ;
         T000U13_A264Entidad_EntidadApellido = new string[] {""} ;
         T000U13_n264Entidad_EntidadApellido = new bool[] {false} ;
         T000U13_A266Entidad_EntidadApellidoMat = new string[] {""} ;
         T000U13_n266Entidad_EntidadApellidoMat = new bool[] {false} ;
         // T000U14 pairs the policy number with a corredor id, and T000U15 pairs it with an endoso
         // number. Both have two slots.
         T000U14_A334Poliza_PolizaNumero = new string[] {""} ;
         T000U14_A340PolizaCorredor_CorredorId = new long[1] ;
         T000U15_A334Poliza_PolizaNumero = new string[] {""} ;
         T000U15_A335PolizaEndoso_PolizaEndosoNumero = new short[1] ;
         T000U16_A334Poliza_PolizaNumero = new string[] {""} ;
         // The dynamic URL, form process and body style strings start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Z453Poliza_ContratanteNombreCompleto = "";
         // ZZ-prefixed fields form a third copy of the policy, contratante and entity columns,
         // including the full name. They get the same blanks as the A and Z copies.
         ZZ334Poliza_PolizaNumero = "";
         ZZ368Poliza_PolizaPeriodoContableMes = "";
         ZZ370Poliza_PolizaNroPropuestaCorredor = "";
         ZZ337Poliza_MonedaCodigo = "";
         ZZ371Poliza_PolizaFechaEmision = DateTime.MinValue;
         ZZ372Poliza_PolizaVigenciaDesde = DateTime.MinValue;
         ZZ373Poliza_PolizaVigenciaHasta = DateTime.MinValue;
         ZZ375Poliza_PolizaParticipacion = "";
         ZZ378Poliza_PolizaPadre = "";
         ZZ336Poliza_ProductoCodigo = "";
         ZZ382Poliza_PolizaLider = "";
         ZZ385Poliza_PolizaFechaHoraCarga = DateTime.MinValue;
         ZZ448Poliza_ContratanteCodIdentificador = "";
         ZZ263Entidad_EntidadNombre = "";
         ZZ264Entidad_EntidadApellido = "";
         ZZ266Entidad_EntidadApellidoMat = "";
         ZZ453Poliza_ContratanteNombreCompleto = "";
         // Builds the provider over poliza__sc3. The outer array has fifteen entries, in this
         // order: T000U2, U3, U4, U5, U6, U7, U8, U9, three empty entries, then U13, U14, U15 and
         // U16. Because the array is positional, the empty entries keep U13 at index 11, and
         // removing or reordering any entry shifts every later one. This call must stay after the
         // slot allocations above. If any T000U array were reassigned afterwards, the provider
         // would still hold the earlier array and this class would read a slot the provider no
         // longer writes.
         pr_sc3 = new DataStoreProvider(context, new poliza__sc3(),
            new Object[][] {
                new Object[] {
               T000U2_A334Poliza_PolizaNumero, T000U2_A368Poliza_PolizaPeriodoContableMes, T000U2_A369Poliza_PolizaPeriodoContableAnio, T000U2_A370Poliza_PolizaNroPropuestaCorredor, T000U2_A337Poliza_MonedaCodigo, T000U2_A371Poliza_PolizaFechaEmision, T000U2_A372Poliza_PolizaVigenciaDesde, T000U2_A373Poliza_PolizaVigenciaHasta, T000U2_A374Poliza_PolizaCoaseguro, T000U2_A375Poliza_PolizaParticipacion,
               T000U2_A376Poliza_PolizaRenovacion, T000U2_A377Poliza_PolizaProvisoria, T000U2_A378Poliza_PolizaPadre, T000U2_A336Poliza_ProductoCodigo, T000U2_A379Poliza_PolizaDocumentada, T000U2_A380Poliza_PolizaTipoDocumentacion, T000U2_A381Poliza_PolizaReaseguroFacultativo, T000U2_A339Poliza_EmpresaRut, T000U2_A382Poliza_PolizaLider, T000U2_A383Poliza_PolizaCancelada,
               T000U2_A384Poliza_PolizaGestion, T000U2_A385Poliza_PolizaFechaHoraCarga, T000U2_n385Poliza_PolizaFechaHoraCarga, T000U2_A338Poliza_ContratanteId
               }
               , new Object[] {
               T000U3_A334Poliza_PolizaNumero, T000U3_A368Poliza_PolizaPeriodoContableMes, T000U3_A369Poliza_PolizaPeriodoContableAnio, T000U3_A370Poliza_PolizaNroPropuestaCorredor, T000U3_A337Poliza_MonedaCodigo, T000U3_A371Poliza_PolizaFechaEmision, T000U3_A372Poliza_PolizaVigenciaDesde, T000U3_A373Poliza_PolizaVigenciaHasta, T000U3_A374Poliza_PolizaCoaseguro, T000U3_A375Poliza_PolizaParticipacion,
               T000U3_A376Poliza_PolizaRenovacion, T000U3_A377Poliza_PolizaProvisoria, T000U3_A378Poliza_PolizaPadre, T000U3_A336Poliza_ProductoCodigo, T000U3_A379Poliza_PolizaDocumentada, T000U3_A380Poliza_PolizaTipoDocumentacion, T000U3_A381Poliza_PolizaReaseguroFacultativo, T000U3_A339Poliza_EmpresaRut, T000U3_A382Poliza_PolizaLider, T000U3_A383Poliza_PolizaCancelada,
               T000U3_A384Poliza_PolizaGestion, T000U3_A385Poliza_PolizaFechaHoraCarga, T000U3_n385Poliza_PolizaFechaHoraCarga, T000U3_A338Poliza_ContratanteId
               }
               , new Object[] {
               T000U4_A448Poliza_ContratanteCodIdentificador, T000U4_A263Entidad_EntidadNombre, T000U4_n263Entidad_EntidadNombre, T000U4_A264Entidad_EntidadApellido, T000U4_n264Entidad_EntidadApellido, T000U4_A266Entidad_EntidadApellidoMat, T000U4_n266Entidad_EntidadApellidoMat
               }
               , new Object[] {
               T000U5_A334Poliza_PolizaNumero, T000U5_A368Poliza_PolizaPeriodoContableMes, T000U5_A369Poliza_PolizaPeriodoContableAnio, T000U5_A370Poliza_PolizaNroPropuestaCorredor, T000U5_A337Poliza_MonedaCodigo, T000U5_A371Poliza_PolizaFechaEmision, T000U5_A372Poliza_PolizaVigenciaDesde, T000U5_A373Poliza_PolizaVigenciaHasta, T000U5_A374Poliza_PolizaCoaseguro, T000U5_A375Poliza_PolizaParticipacion,
               T000U5_A376Poliza_PolizaRenovacion, T000U5_A377Poliza_PolizaProvisoria, T000U5_A378Poliza_PolizaPadre, T000U5_A336Poliza_ProductoCodigo, T000U5_A379Poliza_PolizaDocumentada, T000U5_A380Poliza_PolizaTipoDocumentacion, T000U5_A448Poliza_ContratanteCodIdentificador, T000U5_A381Poliza_PolizaReaseguroFacultativo, T000U5_A339Poliza_EmpresaRut, T000U5_A382Poliza_PolizaLider,
               T000U5_A383Poliza_PolizaCancelada, T000U5_A384Poliza_PolizaGestion, T000U5_A385Poliza_PolizaFechaHoraCarga, T000U5_n385Poliza_PolizaFechaHoraCarga, T000U5_A263Entidad_EntidadNombre, T000U5_n263Entidad_EntidadNombre, T000U5_A264Entidad_EntidadApellido, T000U5_n264Entidad_EntidadApellido, T000U5_A266Entidad_EntidadApellidoMat, T000U5_n266Entidad_EntidadApellidoMat,
               T000U5_A338Poliza_ContratanteId
               }
               , new Object[] {
               T000U6_A448Poliza_ContratanteCodIdentificador, T000U6_A263Entidad_EntidadNombre, T000U6_n263Entidad_EntidadNombre, T000U6_A264Entidad_EntidadApellido, T000U6_n264Entidad_EntidadApellido, T000U6_A266Entidad_EntidadApellidoMat, T000U6_n266Entidad_EntidadApellidoMat
               }
               , new Object[] {
               T000U7_A334Poliza_PolizaNumero
               }
               , new Object[] {
               T000U8_A334Poliza_PolizaNumero
               }
               , new Object[] {
               T000U9_A334Poliza_PolizaNumero
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000U13_A448Poliza_ContratanteCodIdentificador, T000U13_A263Entidad_EntidadNombre, T000U13_n263Entidad_EntidadNombre, T000U13_A264Entidad_EntidadApellido, T000U13_n264Entidad_EntidadApellido, T000U13_A266Entidad_EntidadApellidoMat, T000U13_n266Entidad_EntidadApellidoMat
               }
               , new Object[] {
               T000U14_A334Poliza_PolizaNumero, T000U14_A340PolizaCorredor_CorredorId
               }
               , new Object[] {
               T000U15_A334Poliza_PolizaNumero, T000U15_A335PolizaEndoso_PolizaEndosoNumero
               }
               , new Object[] {
               T000U16_A334Poliza_PolizaNumero
               }
            }
         );
         // The poliza__sof provider gets an empty slot list, so none of the result arrays above
         // are registered with it. It is built on the same context as pr_sc3.
         pr_sof = new DataStoreProvider(context, new poliza__sof(), new Object[][] {});
         // The poliza__default provider is also built with no slots. None of the three provider
         // constructions uses another provider as an argument.
         pr_default = new DataStoreProvider(context, new poliza__default(), new Object[][] {});
      }
   }
}
