/*
 * Defines the SQL of the fifteen cursors that the policy form runs on data store SC3, and maps
 * between database rows or parameters and the caller's buffers. getCursors wraps a static
 * definition array, filled once, in cursor objects of the same order, so the n in
 * pr_sc3.execute(n, …) selects def[n], and getResults and setParameters switch on that same n.
 * getResults copies a row into buffer slots, with an extra bool slot after each nullable column
 * for its null flag. setParameters binds the insert and the update through setPolizaParameters and
 * binds just the key for the other keyed cursors.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Data store helper for the store named "SC3": the cursors of the POLIZA transaction, numbered
	/// as poliza executes them and in the order of the buffers that poliza registers for them.
	/// </summary>
	public class poliza__sc3 : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// These are the 23 columns of POLIZA, key first and ContratanteId last. The table selects,
		/// the insert and getResults cases 0 and 1 depend on this order, but the update names its
		/// columns itself, so any change here must be repeated there.
		/// </summary>
		private const string PolizaColumns = "Poliza_PolizaNumero, Poliza_PolizaPeriodoContableMes, Poliza_PolizaPeriodoContableAnio, Poliza_PolizaNroPropuestaCorredor, Poliza_MonedaCodigo, Poliza_PolizaFechaEmision, Poliza_PolizaVigenciaDesde, Poliza_PolizaVigenciaHasta, Poliza_PolizaCoaseguro, Poliza_PolizaParticipacion, Poliza_PolizaRenovacion, Poliza_PolizaProvisoria, Poliza_PolizaPadre, Poliza_ProductoCodigo, Poliza_PolizaDocumentada, Poliza_PolizaTipoDocumentacion, Poliza_PolizaReaseguroFacultativo, Poliza_EmpresaRut, Poliza_PolizaLider, Poliza_PolizaCancelada, Poliza_PolizaGestion, Poliza_PolizaFechaHoraCarga, Poliza_ContratanteId";
		/// <summary>
		/// This query is shared by cursors 2, 4 and 11, which are read by one getResults case: the
		/// code identifier, then three name parts that may be null.
		/// </summary>
		private const string EntidadById = "SELECT Entidad_EntidadCodIdentificador, Entidad_EntidadNombre, Entidad_EntidadApellido, Entidad_EntidadApellidoMat FROM ENTIDAD WHERE Entidad_EntidadId = @p1";
		/// <summary>
		/// The array is static, so it is built on the first getCursors call and then reused by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			// The array position is the cursor number that callers pass. Only positions 8, 9 and
			// 10 (insert, update, delete) are update cursors, matching the false flag in their
			// definitions.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new ForEachCursor(def[11])
				,new ForEachCursor(def[12])
				,new ForEachCursor(def[13])
				,new ForEachCursor(def[14])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Cursor 0 reads and locks the row, and NOWAIT makes PostgreSQL fail at once if
				// another transaction holds the lock. Cursor 3 adds the contractor by join.
				// Cursors 6 and 7 give the next and previous key. Cursors 12 and 13 check for any
				// broker or endorsement row of the policy, and one row is enough. Cursor 14 lists
				// all keys in order.
				def = new CursorDef[] {
					new CursorDef("T000U2", "SELECT " + PolizaColumns + " FROM POLIZA WHERE Poliza_PolizaNumero = @p1 FOR UPDATE NOWAIT", true)
					,new CursorDef("T000U3", "SELECT " + PolizaColumns + " FROM POLIZA WHERE Poliza_PolizaNumero = @p1", true)
					,new CursorDef("T000U4", EntidadById, true)
					,new CursorDef("T000U5", "SELECT TM1.Poliza_PolizaNumero, TM1.Poliza_PolizaPeriodoContableMes, TM1.Poliza_PolizaPeriodoContableAnio, TM1.Poliza_PolizaNroPropuestaCorredor, TM1.Poliza_MonedaCodigo, TM1.Poliza_PolizaFechaEmision, TM1.Poliza_PolizaVigenciaDesde, TM1.Poliza_PolizaVigenciaHasta, TM1.Poliza_PolizaCoaseguro, TM1.Poliza_PolizaParticipacion, TM1.Poliza_PolizaRenovacion, TM1.Poliza_PolizaProvisoria, TM1.Poliza_PolizaPadre, TM1.Poliza_ProductoCodigo, TM1.Poliza_PolizaDocumentada, TM1.Poliza_PolizaTipoDocumentacion, T2.Entidad_EntidadCodIdentificador, TM1.Poliza_PolizaReaseguroFacultativo, TM1.Poliza_EmpresaRut, TM1.Poliza_PolizaLider, TM1.Poliza_PolizaCancelada, TM1.Poliza_PolizaGestion, TM1.Poliza_PolizaFechaHoraCarga, T2.Entidad_EntidadNombre, T2.Entidad_EntidadApellido, T2.Entidad_EntidadApellidoMat, TM1.Poliza_ContratanteId FROM POLIZA TM1 INNER JOIN ENTIDAD T2 ON T2.Entidad_EntidadId = TM1.Poliza_ContratanteId WHERE TM1.Poliza_PolizaNumero = @p1", true)
					,new CursorDef("T000U6", EntidadById, true)
					,new CursorDef("T000U7", "SELECT Poliza_PolizaNumero FROM POLIZA WHERE Poliza_PolizaNumero = @p1", true)
					,new CursorDef("T000U8", "SELECT Poliza_PolizaNumero FROM POLIZA WHERE Poliza_PolizaNumero > @p1 ORDER BY Poliza_PolizaNumero LIMIT 1", true)
					,new CursorDef("T000U9", "SELECT Poliza_PolizaNumero FROM POLIZA WHERE Poliza_PolizaNumero < @p1 ORDER BY Poliza_PolizaNumero DESC LIMIT 1", true)
					,new CursorDef("T000U10", "INSERT INTO POLIZA(" + PolizaColumns + ") VALUES(@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23)", false)
					,new CursorDef("T000U11", "UPDATE POLIZA SET Poliza_PolizaPeriodoContableMes=@p1, Poliza_PolizaPeriodoContableAnio=@p2, Poliza_PolizaNroPropuestaCorredor=@p3, Poliza_MonedaCodigo=@p4, Poliza_PolizaFechaEmision=@p5, Poliza_PolizaVigenciaDesde=@p6, Poliza_PolizaVigenciaHasta=@p7, Poliza_PolizaCoaseguro=@p8, Poliza_PolizaParticipacion=@p9, Poliza_PolizaRenovacion=@p10, Poliza_PolizaProvisoria=@p11, Poliza_PolizaPadre=@p12, Poliza_ProductoCodigo=@p13, Poliza_PolizaDocumentada=@p14, Poliza_PolizaTipoDocumentacion=@p15, Poliza_PolizaReaseguroFacultativo=@p16, Poliza_EmpresaRut=@p17, Poliza_PolizaLider=@p18, Poliza_PolizaCancelada=@p19, Poliza_PolizaGestion=@p20, Poliza_PolizaFechaHoraCarga=@p21, Poliza_ContratanteId=@p22 WHERE Poliza_PolizaNumero = @p23", false)
					,new CursorDef("T000U12", "DELETE FROM POLIZA WHERE Poliza_PolizaNumero = @p1", false)
					,new CursorDef("T000U13", EntidadById, true)
					,new CursorDef("T000U14", "SELECT Poliza_PolizaNumero, PolizaCorredor_CorredorId FROM POLIZACORREDOR WHERE Poliza_PolizaNumero = @p1 LIMIT 1", true)
					,new CursorDef("T000U15", "SELECT Poliza_PolizaNumero, PolizaEndoso_PolizaEndosoNumero FROM POLIZAENDOSO WHERE Poliza_PolizaNumero = @p1 LIMIT 1", true)
					,new CursorDef("T000U16", "SELECT Poliza_PolizaNumero FROM POLIZA ORDER BY Poliza_PolizaNumero", true)
				};
			}
		}

		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer n-1 takes column n up to column 22, and buf[22] then holds the null flag
				// of the load date-time, so column 23, ContratanteId, lands in buf[23].
				case 0 :
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 20);
					((string[]) buf[4])[0] = rslt.getString(5, 3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
					((bool[]) buf[8])[0] = rslt.getBool(9);
					((string[]) buf[9])[0] = rslt.getString(10, 1);
					((bool[]) buf[10])[0] = rslt.getBool(11);
					((bool[]) buf[11])[0] = rslt.getBool(12);
					((string[]) buf[12])[0] = rslt.getString(13, 20);
					((string[]) buf[13])[0] = rslt.getString(14, 10);
					((short[]) buf[14])[0] = rslt.getShort(15);
					((short[]) buf[15])[0] = rslt.getShort(16);
					((bool[]) buf[16])[0] = rslt.getBool(17);
					((int[]) buf[17])[0] = rslt.getInt(18);
					((string[]) buf[18])[0] = rslt.getString(19, 20);
					((short[]) buf[19])[0] = rslt.getShort(20);
					((short[]) buf[20])[0] = rslt.getShort(21);
					((DateTime[]) buf[21])[0] = rslt.getGXDateTime(22);
					((bool[]) buf[22])[0] = rslt.wasNull(22);
					((long[]) buf[23])[0] = rslt.getLong(23);
					return;
				// Each name part is followed by its null flag, so the four columns fill buffers 0
				// to 6.
				case 2 :
				case 4 :
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 60);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 60);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					return;
				// The join puts the contractor's code identifier at column 17, which shifts later
				// buffers by one; with four null flags, column 27 ends up in buf[30].
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 20);
					((string[]) buf[4])[0] = rslt.getString(5, 3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
					((bool[]) buf[8])[0] = rslt.getBool(9);
					((string[]) buf[9])[0] = rslt.getString(10, 1);
					((bool[]) buf[10])[0] = rslt.getBool(11);
					((bool[]) buf[11])[0] = rslt.getBool(12);
					((string[]) buf[12])[0] = rslt.getString(13, 20);
					((string[]) buf[13])[0] = rslt.getString(14, 10);
					((short[]) buf[14])[0] = rslt.getShort(15);
					((short[]) buf[15])[0] = rslt.getShort(16);
					((string[]) buf[16])[0] = rslt.getString(17, 20);
					((bool[]) buf[17])[0] = rslt.getBool(18);
					((int[]) buf[18])[0] = rslt.getInt(19);
					((string[]) buf[19])[0] = rslt.getString(20, 20);
					((short[]) buf[20])[0] = rslt.getShort(21);
					((short[]) buf[21])[0] = rslt.getShort(22);
					((DateTime[]) buf[22])[0] = rslt.getGXDateTime(23);
					((bool[]) buf[23])[0] = rslt.wasNull(23);
					((string[]) buf[24])[0] = rslt.getString(24, 60);
					((bool[]) buf[25])[0] = rslt.wasNull(24);
					((string[]) buf[26])[0] = rslt.getString(25, 60);
					((bool[]) buf[27])[0] = rslt.wasNull(25);
					((string[]) buf[28])[0] = rslt.getString(26, 60);
					((bool[]) buf[29])[0] = rslt.wasNull(26);
					((long[]) buf[30])[0] = rslt.getLong(27);
					return;
				case 5 :
				case 6 :
				case 7 :
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					return;
				// Cursors 12 and 13 return the key plus the child row's own number. Cursors 8, 9
				// and 10 return no rows, so they have no case here.
				case 12 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		public void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] parms )
		{
			switch ( cursor )
			{
				// The insert takes the key as @p1 from parms[0] with the rest after it. The update
				// puts the key last, as @p23 from parms[23]. Both expect 24 values.
				case 8 :
					stmt.SetParameter(1, parms[0]);
					setPolizaParameters(stmt, parms, 1, 2);
					return;
				case 9 :
					setPolizaParameters(stmt, parms, 0, 1);
					stmt.SetParameter(23, parms[23]);
					return;
				// Cursor 14 has no parameters, and every other cursor not listed binds just the
				// key as @p1, so a new cursor with other parameters needs its own case.
				case 14 :
					return;
				default :
					stmt.SetParameter(1, parms[0]);
					return;
			}
		}

		/// <summary>
		/// The non-key columns of POLIZA, from parms[first] on, as parameters from number p on; the
		/// load date-time comes as its null flag followed by its value.
		/// </summary>
		private void setPolizaParameters( IFieldSetter stmt ,
				Object[] parms ,
				int first ,
				int p )
		{
			// For the insert (first 1, p 2), parms[1]..parms[20] become @p2..@p21, parms[21] is
			// the null flag, and parms[22] and parms[23] give @p22 and @p23. The update (first 0,
			// p 1) fills @p1..@p22 the same way. Boxed DateTime values are bound as dates.
			for ( int i = 0; i < 20; i++ )
			{
				if ( parms[first+i] is DateTime )
				{
					stmt.SetParameterDate(p+i, (DateTime)parms[first+i]);
				}
				else
				{
					stmt.SetParameter(p+i, parms[first+i]);
				}
			}
			// parms[first+20] must be a boxed bool, or the cast throws. When it is true, the
			// date-time value beside it is ignored and parameter p+20 is null.
			if ( (bool)parms[first+20] )
			{
				stmt.setNull(p+20);
			}
			else
			{
				// The load date-time is outside the loop, so it is bound by SetParameter rather
				// than SetParameterDate.
				stmt.SetParameter(p+20, parms[first+21]);
			}
			stmt.SetParameter(p+21, parms[first+22]);
		}

		public string getDataStoreName( )
		{
			return "SC3";
		}

		public poliza__sc3( )
		{
		}
	}

}
