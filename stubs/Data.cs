// Stand-in for the GeneXus runtime's data layer (GxClasses: data stores, cursors, DataStoreProvider), on SQLite
// (Microsoft.Data.Sqlite) in place of SQL Server. It runs the SQL of the helpers' CursorDefs as written there.
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      SmartCacheProvider SmartCacheProvider { get; }
   }

   public class SmartCacheProvider
   {
      private readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>( StringComparer.OrdinalIgnoreCase );

      public void SetUpdated( string table )
      {
         updated[table] = DateTime.Now;
      }
   }

   // One connection per store and context, opened at its first use. The transaction begins at the first statement
   // that writes, so a context that only reads holds no lock; Commit/Rollback end it, Close also disposes the connection.
   public class GxDataStore : IGxDataStore
   {
      private readonly string name;
      private SqliteConnection connection;
      private SqliteTransaction transaction;
      private readonly SmartCacheProvider smartCacheProvider = new SmartCacheProvider();
      internal readonly List<SqliteDataReader> OpenReaders = new List<SqliteDataReader>();

      public GxDataStore( string name )
      {
         this.name = name;
      }

      public SmartCacheProvider SmartCacheProvider
      {
         get { return smartCacheProvider; }
      }

      internal SqliteCommand CreateCommand( string sql, bool writes )
      {
         if ( connection == null )
         {
            connection = new SqliteConnection( new SqliteConnectionStringBuilder { DataSource = GxSettings.DatabaseFile }.ToString() );
            connection.Open();
         }
         if ( writes && transaction == null )
         {
            transaction = connection.BeginTransaction();
         }
         SqliteCommand cmd = connection.CreateCommand();
         cmd.CommandText = sql;
         cmd.Transaction = transaction;
         return cmd;
      }

      private void CloseReaders( )
      {
         foreach ( SqliteDataReader reader in OpenReaders )
         {
            reader.Dispose();
         }
         OpenReaders.Clear();
      }

      public void Commit( )
      {
         End( true );
      }

      public void Rollback( )
      {
         End( false );
      }

      private void End( bool commit )
      {
         CloseReaders();
         if ( transaction != null )
         {
            if ( commit )
            {
               transaction.Commit();
            }
            else
            {
               transaction.Rollback();
            }
            transaction.Dispose();
            transaction = null;
         }
      }

      public void Close( )
      {
         Rollback();
         if ( connection != null )
         {
            connection.Dispose();
            connection = null;
         }
      }
   }
}

namespace GeneXus.Data.NTier
{
   using GeneXus.Data;

   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
      String getDataStoreName( );
   }

   public class DataStoreHelperBase
   {
   }

   public enum GXType
   {
      Int64,
      Char,
      VarChar,
      DateTime
   }

   public class ParDef
   {
      public string Name;
      public GXType Type;
      public int Length;
      public int Scale;
      public bool Nullable;

      public ParDef( string name, GXType type, int length, int scale )
      {
         Name = name;
         Type = type;
         Length = length;
         Scale = scale;
      }
   }

   public class CursorDef
   {
      public string Name;
      public string Stmt;
      public Object[] Parameters;

      public CursorDef( string name, string stmt, Object[] parameters )
      {
         Name = name;
         Stmt = stmt;
         Parameters = parameters;
      }
   }

   public interface ICursor
   {
   }

   public abstract class Cursor : ICursor
   {
      internal readonly CursorDef Def;
      internal abstract bool IsSelect { get; }

      protected Cursor( CursorDef def )
      {
         Def = def;
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base( def )
      {
      }

      internal override bool IsSelect
      {
         get { return true; }
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base( def )
      {
      }

      internal override bool IsSelect
      {
         get { return false; }
      }
   }

   public interface IFieldGetter
   {
      long getLong( int id );
      short getShort( int id );
      string getString( int id, int size );
      string getVarchar( int id );
      DateTime getGXDateTime( int id );
      bool wasNull( int id );
   }

   public interface IFieldSetter
   {
      void SetParameter( int id, long value );
      void SetParameter( int id, string value );
      void SetParameterDatetime( int id, DateTime value );
      void setNull( int id, GXType type );
   }

   // Column and parameter indexes are 1-based, as the helpers write them.
   internal class SqliteFieldGetter : IFieldGetter
   {
      private readonly SqliteDataReader reader;

      internal SqliteFieldGetter( SqliteDataReader reader )
      {
         this.reader = reader;
      }

      public bool wasNull( int id )
      {
         return reader.IsDBNull( id - 1 );
      }

      public long getLong( int id )
      {
         return wasNull( id ) ? 0 : reader.GetInt64( id - 1 );
      }

      public short getShort( int id )
      {
         return (short)getLong( id );
      }

      public string getString( int id, int size )
      {
         return getVarchar( id );
      }

      public string getVarchar( int id )
      {
         return wasNull( id ) ? "" : reader.GetString( id - 1 );
      }

      public DateTime getGXDateTime( int id )
      {
         if ( wasNull( id ) )
         {
            return DateTime.MinValue;
         }
         string s = reader.GetString( id - 1 );
         DateTime d;
         if ( DateTime.TryParseExact( s, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d ) )
         {
            return d;
         }
         return DateTime.Parse( s, CultureInfo.InvariantCulture );
      }
   }

   internal class SqliteFieldSetter : IFieldSetter
   {
      private readonly SqliteCommand cmd;

      internal SqliteFieldSetter( SqliteCommand cmd )
      {
         this.cmd = cmd;
      }

      public void SetParameter( int id, long value )
      {
         cmd.Parameters[id - 1].Value = value;
      }

      public void SetParameter( int id, string value )
      {
         cmd.Parameters[id - 1].Value = (object)value ?? DBNull.Value;
      }

      public void SetParameterDatetime( int id, DateTime value )
      {
         cmd.Parameters[id - 1].Value = value.ToString( "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture );
      }

      public void setNull( int id, GXType type )
      {
         cmd.Parameters[id - 1].Value = DBNull.Value;
      }
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private readonly IDataStoreHelper helper;
      private readonly Object[][] buffers;
      private readonly GxDataStore store;
      private readonly ICursor[] cursors;
      private readonly SqliteDataReader[] readers;
      private readonly SqliteCommand[] commands;
      private readonly int[] status;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.helper = helper;
         this.buffers = buffers;
         store = (GxDataStore)context.GetDataStore( helper.getDataStoreName() );
         cursors = helper.getCursors();
         readers = new SqliteDataReader[cursors.Length];
         commands = new SqliteCommand[cursors.Length];
         status = new int[cursors.Length];
      }

      public void execute( int cursor, Object[] parms )
      {
         close( cursor );
         Cursor c = (Cursor)cursors[cursor];
         SqliteCommand cmd = store.CreateCommand( c.Def.Stmt, ! c.IsSelect );
         foreach ( Object p in c.Def.Parameters )
         {
            cmd.Parameters.Add( new SqliteParameter( ((ParDef)p).Name, DBNull.Value ) );
         }
         helper.setParameters( cursor, new SqliteFieldSetter( cmd ), parms );
         if ( c.IsSelect )
         {
            commands[cursor] = cmd;
            readers[cursor] = cmd.ExecuteReader();
            store.OpenReaders.Add( readers[cursor] );
            readNext( cursor );
            return;
         }
         try
         {
            cmd.ExecuteNonQuery();
            status[cursor] = 0;
         }
         catch ( SqliteException e ) when ( e.SqliteErrorCode == 19 )
         {
            // SQLite error 19 is the general constraint error, so a unique, foreign key, not null
            // or check violation all give status 1 here, the status the GeneXus runtime uses for a
            // duplicate key.
            status[cursor] = 1;
         }
         finally
         {
            cmd.Dispose();
         }
      }

      public void readNext( int cursor )
      {
         SqliteDataReader reader = readers[cursor];
         if ( reader != null && ! reader.IsClosed && reader.Read() )
         {
            status[cursor] = 0;
            helper.getResults( cursor, new SqliteFieldGetter( reader ), buffers[cursor] );
         }
         else
         {
            status[cursor] = 101;
         }
      }

      public int getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         SqliteDataReader reader = readers[cursor];
         if ( reader != null )
         {
            store.OpenReaders.Remove( reader );
            reader.Dispose();
            readers[cursor] = null;
         }
         if ( commands[cursor] != null )
         {
            commands[cursor].Dispose();
            commands[cursor] = null;
         }
      }
   }
}
