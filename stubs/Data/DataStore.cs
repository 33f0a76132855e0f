// Stand-in for the runtime's data stores: each named store (SC3, SOF, Default) is a SQLite
// database whose connection string comes from the settings file (<connectionStrings>).
// SQLite stands in for SQL Server; statements run as written and commit one by one.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using GeneXus.Application;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier
{
   public interface IGxDataStore
   {
      string Name { get; }
      SmartCacheProvider SmartCacheProvider { get; }
      SqliteConnection Connection { get; }
      void Close();
   }

   public class SmartCacheProvider
   {
      readonly HashSet<string> updated = new HashSet<string>();
      // Nothing is cached by this stand-in, so marking a table stale only records it.
      public void SetUpdated(string table) { updated.Add(table); }
   }

   public class GxDataStore : IGxDataStore
   {
      readonly string connectionString;
      SqliteConnection connection;
      public GxDataStore(string name, string connectionString)
      {
         Name = name;
         this.connectionString = connectionString;
         SmartCacheProvider = new SmartCacheProvider();
      }
      public string Name { get; private set; }
      public SmartCacheProvider SmartCacheProvider { get; private set; }
      public SqliteConnection Connection
      {
         get
         {
            if (connection == null)
            {
               connection = new SqliteConnection(connectionString);
               connection.Open();
               using (var cmd = connection.CreateCommand())
               {
                  cmd.CommandText = "PRAGMA busy_timeout = 10000";
                  cmd.ExecuteNonQuery();
               }
            }
            return connection;
         }
      }
      public void Close()
      {
         if (connection != null) { connection.Dispose(); connection = null; }
      }
   }

   public static class DataStoreUtil
   {
      // Folder of the settings' relative paths: the web application or the test's folder.
      internal static string BaseDirectory => AppDomain.CurrentDomain.BaseDirectory;

      public static void LoadDataStores(IGxContext context)
      {
         foreach (string name in new[] { "SC3", "SOF", "Default" })
            context.GetDataStore(name);
      }

      internal static IGxDataStore Create(string name)
      {
         ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[name];
         if (cs == null)
            throw new ConfigurationErrorsException("No connection string for data store " + name);
         return new GxDataStore(name, ResolveDataSource(cs.ConnectionString));
      }

      // "Data Source=App_Data/polizas.db" is taken relative to the application folder.
      static string ResolveDataSource(string connectionString)
      {
         var parts = new List<string>();
         foreach (string part in connectionString.Split(';'))
         {
            int eq = part.IndexOf('=');
            if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
            {
               string file = part.Substring(eq + 1).Trim();
               if (!Path.IsPathRooted(file))
                  file = Path.GetFullPath(Path.Combine(BaseDirectory, file));
               parts.Add("Data Source=" + file);
            }
            else if (part.Trim().Length > 0)
               parts.Add(part);
         }
         return string.Join(";", parts);
      }

      // Folder that holds the stored procedures' bodies, db/NAME.sql.
      internal static string ProcedureFolder
      {
         get
         {
            string folder = ConfigurationManager.AppSettings["ProcedureFolder"] ?? "db";
            return Path.IsPathRooted(folder) ? folder : Path.GetFullPath(Path.Combine(BaseDirectory, folder));
         }
      }
   }

   [Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0,
      GX_MASKLOOPLOCK = 1
   }
}
