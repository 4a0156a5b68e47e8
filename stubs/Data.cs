// Stand-in for the runtime's data layer (GeneXus.Data, GeneXus.Data.NTier, GeneXus.Data.NTier.ADO), a working
// replacement on SQLite through Microsoft.Data.Sqlite for the SQL Server database. Each cursor's SQL runs as
// written but for two dialect turns: the table hints WITH (NOLOCK)/WITH (UPDLOCK) are dropped and
// SELECT TOP n ... becomes ... LIMIT n. The database file is the TAREAS_DB setting (default tareas.db in the
// working folder); a new file is made from schema.sql and then seed.sql.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      GxSmartCacheProvider SmartCacheProvider { get; }
   }

   public class GxSmartCacheProvider
   {
      /// <summary>
      /// SetUpdated has an empty body in this stub, so a write marks no table as changed, while the
      /// library's smart cache provider records the update so that cached query results over that
      /// table are dropped.
      /// </summary>
      public void SetUpdated( string table ) { }
   }

   /// <summary>The connection of a context (both data store names share the one SQLite file) and its open transaction; contexts created with another context's data stores share it.</summary>
   public class GxDataStore : IGxDataStore
   {
      private static readonly object creating = new object();
      private SqliteConnection connection;
      private SqliteTransaction transaction;
      public GxSmartCacheProvider SmartCacheProvider { get; } = new GxSmartCacheProvider();

      public static string DatabaseFile { get { return Environment.GetEnvironmentVariable("TAREAS_DB") ?? "tareas.db"; } }

      public SqliteCommand Command( string sql, bool write )
      {
         if ( connection == null )
         {
            lock ( creating )
            {
               bool isNew = !File.Exists(DatabaseFile);
               connection = new SqliteConnection("Data Source=" + DatabaseFile + ";Default Timeout=30");
               connection.Open();
               if ( isNew )
                  Run("PRAGMA journal_mode=WAL;" + File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")) + File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.sql")));
            }
         }
         if ( write && transaction == null )
            transaction = connection.BeginTransaction();
         SqliteCommand command = connection.CreateCommand();
         command.CommandText = sql;
         command.Transaction = transaction;
         return command;
      }

      private void Run( string sql )
      {
         using ( SqliteCommand command = connection.CreateCommand() )
         {
            command.CommandText = sql;
            command.ExecuteNonQuery();
         }
      }

      public void Commit( )
      {
         if ( transaction != null )
            transaction.Commit();
         transaction = null;
      }

      public void Rollback( )
      {
         if ( transaction != null )
            transaction.Rollback();
         transaction = null;
      }

      public void Close( )
      {
         Rollback();
         if ( connection != null )
            connection.Dispose();
         connection = null;
      }
   }

}

namespace GeneXus.Data.NTier
{
   [Flags]
   public enum GxErrorMask { GX_NOMASK = 0, GX_MASKLOOPLOCK = 4 }

   public enum GxCacheFrequency { OFF, TIME_TO_TIME }

   public enum GXType { NChar }

   public class ParDef
   {
      public string Name;
      /// <summary>
      /// Only the name is kept in this stub and type, length and decimals are ignored, so
      /// SqliteFieldAccess passes values through AddWithValue and Microsoft.Data.Sqlite picks the
      /// type from the CLR value, whereas the library's ParDef carries the database type and size
      /// used to declare the parameter.
      /// </summary>
      public ParDef( string name, GXType type, int length, int decimals ) { Name = name; }
   }

   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context ) { }
   }

   public class DataStoreHelperBase { }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
   }

   public class CursorDef
   {
      public string Name;
      public string Sql;
      public string[] ParameterNames;

      public CursorDef( string name, string sql, bool hasNestedCursor, GxErrorMask errorMask, bool isForUpdate, IDataStoreHelper helper, Object[] parameters, int blockSize, GxCacheFrequency cacheFrequency, bool hold, bool forFirst ) : this(name, sql, errorMask, parameters)
      {
      }

      public CursorDef( string name, string sql, GxErrorMask errorMask, Object[] parameters )
      {
         Name = name;
         Sql = Regex.Replace(Regex.Replace(sql, @"\s*WITH \((NOLOCK|UPDLOCK)\)", ""), @"^SELECT TOP (\d+) (.*)$", "SELECT $2 LIMIT $1", RegexOptions.Singleline);
         ParameterNames = new string[parameters.Length];
         for ( int i = 0; i < parameters.Length; i++ )
         {
            string parameterName = parameters[i] is ParDef ? ((ParDef)parameters[i]).Name : (string)((Object[])parameters[i])[0];
            ParameterNames[i] = parameterName.StartsWith("@") ? parameterName : "@" + parameterName;
         }
      }
   }

   public interface ICursor
   {
      CursorDef Definition { get; }
   }

   public abstract class Cursor : ICursor
   {
      public CursorDef Definition { get; private set; }
      protected Cursor( CursorDef definition ) { Definition = definition; }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef definition ) : base(definition) { }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef definition ) : base(definition) { }
   }

   public interface IFieldGetter
   {
      string getString( int column, int length );
      string getVarchar( int column );
      short getShort( int column );
      int getInt( int column );
      DateTime getGXDate( int column );
      DateTime getGXDateTime( int column );
      bool wasNull( int column );
      bool wasNull( );
   }

   public interface IFieldSetter
   {
      void SetParameter( int index, object value );
      void SetParameterDatetime( int index, DateTime value );
      void setNull( int index, SqlDbType type );
   }

   internal class SqliteFieldAccess : IFieldGetter, IFieldSetter
   {
      private readonly SqliteCommand command;
      private readonly string[] names;
      private int lastColumn;
      public SqliteDataReader Reader;

      public SqliteFieldAccess( SqliteCommand command, string[] names ) { this.command = command; this.names = names; }

      private object Value( int column )
      {
         lastColumn = column;
         return Reader.IsDBNull(column - 1) ? null : Reader.GetValue(column - 1);
      }

      public string getString( int column, int length ) { return getVarchar(column); }
      public string getVarchar( int column ) { return Convert.ToString(Value(column), CultureInfo.InvariantCulture) ?? ""; }
      public short getShort( int column ) { return Convert.ToInt16(Value(column) ?? 0, CultureInfo.InvariantCulture); }
      public int getInt( int column ) { return Convert.ToInt32(Value(column) ?? 0, CultureInfo.InvariantCulture); }
      public DateTime getGXDate( int column ) { return getGXDateTime(column).Date; }

      public DateTime getGXDateTime( int column )
      {
         object value = Value(column);
         return value == null ? DateTime.MinValue : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
      }

      public bool wasNull( int column ) { return Reader.IsDBNull(column - 1); }
      public bool wasNull( ) { return wasNull(lastColumn); }

      public void SetParameter( int index, object value )
      {
         if ( value is DateTime )
         {
            SetParameterDatetime(index, (DateTime)value);
            return;
         }
         command.Parameters.AddWithValue(names[index - 1], value ?? DBNull.Value);
      }

      public void SetParameterDatetime( int index, DateTime value )
      {
         object parameterValue = value == DateTime.MinValue ? DBNull.Value : value.ToString(value.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
         command.Parameters.AddWithValue(names[index - 1], parameterValue);
      }

      public void setNull( int index, SqlDbType type ) { command.Parameters.AddWithValue(names[index - 1], DBNull.Value); }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   /// <summary>Runs the helper's cursors: 0 while a row is current, 101 past the last row, 1 when a write breaks a constraint, such as an existing key.</summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      private readonly IGxContext context;
      private readonly IDataStoreHelper helper;
      private readonly Object[][] buffers;
      private readonly ICursor[] cursors;
      private readonly Dictionary<int, SqliteFieldAccess> open = new Dictionary<int, SqliteFieldAccess>();
      private readonly Dictionary<int, int> status = new Dictionary<int, int>();

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
      }

      public void execute( int cursor ) { execute(cursor, new Object[] {}); }

      public void execute( int cursor, Object[] parms )
      {
         close(cursor);
         CursorDef definition = cursors[cursor].Definition;
         bool write = cursors[cursor] is UpdateCursor;
         SqliteCommand command = context.DataStores.Command(definition.Sql, write);
         SqliteFieldAccess access = new SqliteFieldAccess(command, definition.ParameterNames);
         helper.setParameters(cursor, access, parms);
         if ( write )
         {
            try
            {
               command.ExecuteNonQuery();
               status[cursor] = 0;
            }
            catch ( SqliteException e ) when ( e.SqliteErrorCode == SQLitePCL.raw.SQLITE_CONSTRAINT )
            {
               status[cursor] = 1;
            }
            command.Dispose();
            return;
         }
         access.Reader = command.ExecuteReader();
         open[cursor] = access;
         readNext(cursor);
      }

      public void readNext( int cursor )
      {
         SqliteFieldAccess access = open[cursor];
         if ( access.Reader.Read() )
         {
            status[cursor] = 0;
            helper.getResults(cursor, access, buffers[cursor]);
         }
         else
            status[cursor] = 101;
      }

      public int getStatus( int cursor )
      {
         int value;
         return status.TryGetValue(cursor, out value) ? value : 101;
      }

      public void close( int cursor )
      {
         SqliteFieldAccess access;
         if ( open.TryGetValue(cursor, out access) )
         {
            access.Reader.Dispose();
            open.Remove(cursor);
         }
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
}
