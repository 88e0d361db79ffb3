// Stand-in for the runtime library that src/ was generated against (not to be had): data stores,
// cursors and their providers over Npgsql. Written from their callers in src/.
using System;
using System.Collections.Generic;
using System.Configuration;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier.ADO
{
   /// <summary>Reads the columns of the current row, counted from 1.</summary>
   public interface IFieldGetter
   {
      string getString( int col, int len );
      short getShort( int col );
      int getInt( int col );
      long getLong( int col );
      bool getBool( int col );
      DateTime getGXDate( int col );
      DateTime getGXDateTime( int col );
      bool wasNull( int col );
   }

   /// <summary>Sets the statement's parameters @p1, @p2... counted from 1.</summary>
   public interface IFieldSetter
   {
      void SetParameter( int idx, object value );
      void SetParameterDate( int idx, DateTime value );
      void setNull( int idx );
   }
}

namespace GeneXus.Data.NTier
{
   public interface IGxDataStore
   {
      string Name { get; }
      GxSmartCacheProvider SmartCacheProvider { get; }
      NpgsqlCommand CreateCommand( string sql );
      void Commit( );
      void Rollback( );
      void Close( );
   }

   /// <summary>Remembers when each table was last written.</summary>
   public class GxSmartCacheProvider
   {
      static readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>();

      /// <summary>
      /// This stub keeps no query results and only records when the table was last written. The
      /// GeneXus smart cache uses such a mark to drop cached query results that read the table.
      /// </summary>
      public void SetUpdated( string table )
      {
         lock ( updated ) updated[table] = DateTime.UtcNow;
      }
   }

   /// <summary>A named PostgreSQL connection with one open transaction, begun on first use.</summary>
   public class GxDataStore : IGxDataStore
   {
      string connectionString;
      NpgsqlConnection connection;
      NpgsqlTransaction transaction;
      GxSmartCacheProvider cache = new GxSmartCacheProvider();

      public GxDataStore( string name, string connectionString )
      {
         Name = name;
         this.connectionString = connectionString;
      }

      public string Name { get; private set; }
      public GxSmartCacheProvider SmartCacheProvider { get { return cache; } }

      public NpgsqlCommand CreateCommand( string sql )
      {
         if ( connection == null )
         {
            connection = new NpgsqlConnection( connectionString);
            connection.Open();
         }
         if ( transaction == null )
            transaction = connection.BeginTransaction();
         return new NpgsqlCommand( sql, connection, transaction);
      }

      public void Commit( )
      {
         if ( transaction != null ) transaction.Commit();
         transaction = null;
      }

      public void Rollback( )
      {
         if ( transaction != null ) transaction.Rollback();
         transaction = null;
      }

      public void Close( )
      {
         Rollback();
         if ( connection != null ) connection.Close();
         connection = null;
      }
   }

   public static class DataStoreUtil
   {
      /// <summary>Each data store is an appSettings entry "Connection-NAME" of web.config.</summary>
      public static void LoadDataStores( IGxContext context )
      {
         foreach ( string key in ConfigurationManager.AppSettings.AllKeys )
            if ( key.StartsWith( "Connection-") && context.GetDataStore( key.Substring( 11)) == null )
               context.DataStores.Add( new GxDataStore( key.Substring( 11), ConfigurationManager.AppSettings[key]));
      }
   }

   public class CursorDef
   {
      public string Name, Sql;
      public bool ForEach;

      public CursorDef( string name, string sql, bool forEach )
      {
         Name = name;
         Sql = sql;
         ForEach = forEach;
      }
   }

   public interface ICursor
   {
      CursorDef Def { get; }
   }

   public class Cursor : ICursor
   {
      public Cursor( CursorDef def ) { Def = def; }
      public CursorDef Def { get; private set; }
   }

   /// <summary>A query; its rows are read on execute and handed out one by one.</summary>
   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base( def) { }
   }

   /// <summary>An insert, update or delete.</summary>
   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base( def) { }
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
   }

   public abstract class DataStoreHelperBase
   {
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   /// <summary>Runs a helper's cursors on its data store and fills the caller's buffers.
   /// Status: 0 done, 101 no (more) rows, 1 duplicate key, 103 row locked.</summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      class FieldIO : IFieldGetter, IFieldSetter
      {
         public object[] Row;
         public NpgsqlCommand Cmd;
         object At( int col ) { return Row[col - 1] is DBNull ? null : Row[col - 1]; }
         public string getString( int col, int len ) { return Convert.ToString( At( col)) ?? ""; }
         public short getShort( int col ) { return Convert.ToInt16( At( col)); }
         public int getInt( int col ) { return Convert.ToInt32( At( col)); }
         public long getLong( int col ) { return Convert.ToInt64( At( col)); }
         public bool getBool( int col ) { return Convert.ToBoolean( At( col)); }
         public DateTime getGXDate( int col ) { return At( col) == null ? DateTime.MinValue : Convert.ToDateTime( At( col)).Date; }
         public DateTime getGXDateTime( int col ) { return At( col) == null ? DateTime.MinValue : Convert.ToDateTime( At( col)); }
         public bool wasNull( int col ) { return At( col) == null; }
         public void SetParameter( int idx, object value ) { Cmd.Parameters.AddWithValue( "p" + idx, value); }
         public void SetParameterDate( int idx, DateTime value ) { Cmd.Parameters.AddWithValue( "p" + idx, NpgsqlDbType.Date, value); }
         public void setNull( int idx ) { Cmd.Parameters.AddWithValue( "p" + idx, DBNull.Value); }
      }

      IDataStoreHelper helper;
      ICursor[] cursors;
      Object[][] buffers;
      IGxDataStore ds;
      int[] status;
      List<object[]>[] rows;
      int[] next;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         var nameMethod = helper.GetType().GetMethod( "getDataStoreName");
         ds = context.GetDataStore( nameMethod == null ? "Default" : (string)nameMethod.Invoke( helper, null));
         status = new int[cursors.Length];
         rows = new List<object[]>[cursors.Length];
         next = new int[cursors.Length];
      }

      public void execute( int cursor ) { execute( cursor, new Object[0]); }

      public void execute( int cursor, Object[] parms )
      {
         FieldIO io = new FieldIO { Cmd = ds.CreateCommand( cursors[cursor].Def.Sql) };
         helper.setParameters( cursor, io, parms);
         status[cursor] = 0;
         try
         {
            if ( cursors[cursor] is ForEachCursor )
            {
               rows[cursor] = new List<object[]>();
               using ( NpgsqlDataReader r = io.Cmd.ExecuteReader() )
                  while ( r.Read() )
                  {
                     object[] row = new object[r.FieldCount];
                     r.GetValues( row);
                     rows[cursor].Add( row);
                  }
               next[cursor] = 0;
               readNext( cursor);
            }
            else
               io.Cmd.ExecuteNonQuery();
         }
         catch ( PostgresException e ) when ( e.SqlState == "23505" || e.SqlState == "55P03" )
         {
            status[cursor] = e.SqlState == "23505" ? 1 : 103;
         }
      }

      public void readNext( int cursor )
      {
         List<object[]> r = rows[cursor];
         if ( r == null || next[cursor] >= r.Count )
         {
            status[cursor] = 101;
            return;
         }
         helper.getResults( cursor, new FieldIO { Row = r[next[cursor]++] }, buffers[cursor]);
      }

      public int getStatus( int cursor ) { return status[cursor]; }

      public void close( int cursor )
      {
         if ( cursor < rows.Length ) rows[cursor] = null;
      }
   }
}
