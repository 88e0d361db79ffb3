/*
 * Supplies a data-store helper with no cursors. getCursors returns an empty array, and getResults
 * and setParameters do nothing for any cursor number, since each switch has only a default case.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class poliza__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// The static definition array is built on the first call and then shared by every
			// instance of the class.
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
				default :
					break;
			}
		}

		public void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] parms )
		{
			switch ( cursor )
			{
				default :
					break;
			}
		}

		public poliza__default( )
		{
		}
	}

}
