/*
 * Builds and queries the tests' SQLite file. Create deletes the file and runs the schema together
 * with the test's rows as one batch. Run executes statements that return no result, and Scalar
 * returns the first column of the first row. Each call opens and disposes its own connection.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace Polizas.Tests
{
   // The tests' SQLite file, made anew from db/schema.sql; each test adds its own rows.
   public static class TestDatabase
   {
      public static string File => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.db");

      public static void Create(string rows)
      {
         // Pooled connections to the old file are dropped before it is deleted.
         SqliteConnection.ClearAllPools();
         if (System.IO.File.Exists(File)) System.IO.File.Delete(File);
         Run(System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql")) + rows);
      }

      public static void Run(string sql) { Run(File, sql); }

      public static void Run(string file, string sql)
      {
         using (var cn = new SqliteConnection("Data Source=" + file))
         {
            cn.Open();
            using (var cmd = cn.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
         }
      }

      public static object Scalar(string sql)
      {
         using (var cn = new SqliteConnection("Data Source=" + File))
         {
            cn.Open();
            using (var cmd = cn.CreateCommand()) { cmd.CommandText = sql; return cmd.ExecuteScalar(); }
         }
      }
   }
}
