/*
 * Starts the real program for the HTTP tests and stops it afterwards. It picks free ports, builds
 * a fresh SQLite file from db/schema.sql plus generated rows, runs start.sh in a new session and
 * waits until the sign-in page answers. HostCollection makes xUnit build one PortalHost for all
 * test classes in the "host" collection and dispose it after the last one, so those tests share
 * the program and its data. Dispose kills the whole process group and removes the run folder and
 * the database file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Polizas.Tests
{
   // The program in its host, started with the README's start command on free loopback ports,
   // on a database of the tests' own rows.
   public sealed class PortalHost : IDisposable
   {
      public static readonly DateTime FirstIssue = new DateTime(2025, 1, 1);
      readonly Process process;
      readonly string db;
      public string BaseUrl { get; }
      public string AppFolder { get; }

      public PortalHost()
      {
         // Goes four levels up from the test output folder to the folder that holds db and
         // start.sh.
         string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
         int port = FreePort();
         BaseUrl = "http://127.0.0.1:" + port;
         AppFolder = Path.Combine(root, ".run", port.ToString(), "app");
         // The file name carries the port, so hosts on different ports keep separate databases.
         db = Path.Combine(Path.GetTempPath(), "polizas-test-" + port + ".db");
         File.Delete(db);
         // Pooled SQLite connections are dropped before the file is rebuilt.
         Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
         TestDatabase.Run(db, File.ReadAllText(Path.Combine(root, "db", "schema.sql")) + Rows());
         // The database is named as a user would, relative to the folder the command runs in.
         process = Process.Start(new ProcessStartInfo("setsid", "bash \"" + Path.Combine(root, "start.sh") + "\" " + port + " " + Path.GetFileName(db))
         {
            WorkingDirectory = Path.GetDirectoryName(db), UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
         });
         // Both output streams are read and discarded so a full pipe cannot stall the host.
         process.OutputDataReceived += (s, e) => { };
         process.ErrorDataReceived += (s, e) => { };
         process.BeginOutputReadLine();
         process.BeginErrorReadLine();
         using (var http = new HttpClient())
            for (int i = 0; ; i++)
            {
               try
               {
                  // A refused connection while the host starts arrives as an AggregateException
                  // from Result and is simply retried.
                  if (http.GetAsync(BaseUrl + "/signin.aspx").Result.StatusCode == HttpStatusCode.OK) break;
               }
               catch (AggregateException) { }
               // Polls every half second and gives up after 242 failed tries, about two minutes.
               if (i > 240) throw new TimeoutException("The host did not start");
               Thread.Sleep(500);
            }
      }

      // Broker 1: 25 policies T-00..T-24 issued 10 days apart, every 8th one (7, 15, 23)
      // expired; broker 2: two policies.
      static string Rows()
      {
         var sql = new StringBuilder("INSERT INTO [Corredor] VALUES (1, '11.111.111-1', 'Uno'), (2, '22.222.222-2', 'Dos');\n");
         for (int i = 0; i < 25; i++)
         {
            DateTime issue = FirstIssue.AddDays(10 * i);
            // Example for i = 13: issued 11 May 2025, in force from 3 days later (13 % 5), UF (13
            // % 3 = 1), flags 1, 0, 0, participation L and status 1.
            sql.AppendFormat("INSERT INTO [Poliza] VALUES ('T-{0:00}', 0, 1, '{1:yyyy-MM-dd}', '{2:yyyy-MM-dd}', '{3:yyyy-MM-dd}', '{0}-K', 'Cliente {0:00}', '{4}', {5}, {6}, {7}, '{8}', {9});\n",
               i, issue, issue.AddDays(i % 5), issue.AddDays(365), new[] { "CLP", "UF", "USD" }[i % 3], i % 2, i / 2 % 2, i / 3 % 2, "DLP"[i % 3], i % 8 == 7 ? 2 : 1);
         }
         sql.Append("INSERT INTO [Poliza] VALUES ('B-1', 0, 2, '2025-02-02', '2025-02-02', '2026-02-02', '9-9', 'Otro', 'CLP', 0, 0, 0, 'D', 1);\n");
         sql.Append("INSERT INTO [Poliza] VALUES ('B-2', 0, 2, '2025-03-03', '2025-03-03', '2026-03-03', '8-8', 'Otro', 'UF', 0, 0, 0, 'L', 1);\n");
         return sql.ToString();
      }

      static int FreePort()
      {
         // Starts at a random port from 20000 to 39999 and walks upward until that port and the
         // one 1000 above it are both free.
         for (int port = 20000 + new Random().Next(20000); ; port++)
            if (Free(port) && Free(port + 1000)) return port;
      }

      /// <summary>
      /// Probes each port by binding to it on loopback; a SocketException means the port is taken.
      /// </summary>
      static bool Free(int port)
      {
         try
         {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            listener.Stop();
            return true;
         }
         catch (SocketException) { return false; }
      }

      // Changes the host's data, as another part of the portal would.
      public void Sql(string sql) { TestDatabase.Run(db, sql); }

      public Browser SignedIn(int corredor = 1)
      {
         var browser = new Browser(BaseUrl);
         browser.Get("/signin.aspx?corredor=" + corredor);
         return browser;
      }

      public void Dispose()
      {
         // setsid made the host lead its own process group, so kill with -TERM -- -pid signals the
         // whole group, start.sh and everything it started.
         Process.Start("kill", "-TERM -- -" + process.Id).WaitForExit();
         process.WaitForExit(10000);
         // Deletes .run/<port>, the parent of AppFolder, with everything in it.
         Directory.Delete(Path.GetDirectoryName(AppFolder), true);
         File.Delete(db);
      }
   }

   /// <summary>
   /// One host serves all classes marked [Collection("host")], and xUnit runs the tests of a
   /// collection one after another.
   /// </summary>
   [CollectionDefinition("host")]
   public class HostCollection : ICollectionFixture<PortalHost>
   {
   }
}
