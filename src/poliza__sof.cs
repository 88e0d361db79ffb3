/*
 * Provides a data-store helper for the store named SOF that declares no cursors. getCursors
 * returns an empty array, and getResults and setParameters ignore every cursor number.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class poliza__sof : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The array stays empty. Because it is static, it is created once and shared
				// across instances.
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

		public string getDataStoreName( )
		{
			// Every call returns the same fixed store name.
			return "SOF";
		}

		public poliza__sof( )
		{
		}
	}

}
