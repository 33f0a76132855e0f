/*
 * Checks the procedure that copies a broker's policies into PCTable_Poliza under a session id. It
 * builds a fresh database, runs the procedure for several sessions, and then reads the table
 * directly with SQLite. The order of runs matters: the second load for broker 1 has to remove that
 * broker's earlier session while leaving broker 2's session in place.
 */
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Polizas.Tests
{
   [Collection("database")]
   public class PrcObtenerPolizasTests
   {
      /// <summary>
      /// Broker 1 owns A-2 and A-1, and broker 2 owns B-1; A-2 is inserted first, so A-1 getting
      /// Secuencia 1 shows the numbering does not follow insertion order.
      /// </summary>
      const string Rows = @"
INSERT INTO [Corredor] VALUES (1, '1-9', 'A'), (2, '2-7', 'B');
INSERT INTO [Poliza] VALUES ('A-2', 0, 1, '2025-01-02', '2025-01-02', '2026-01-02', '1-1', 'Uno', 'CLP', 0, 1, 0, 'D', 1);
INSERT INTO [Poliza] VALUES ('A-1', 0, 1, '2025-03-04', '2025-03-04', '2026-03-04', '2-2', 'Dos', 'UF', 1, 0, 1, 'L', 2);
INSERT INTO [Poliza] VALUES ('B-1', 0, 2, '2025-05-06', '2025-05-06', '2026-05-06', '3-3', 'Tres', 'USD', 0, 0, 0, 'P', 1);";

      static void Load(string sesionId, long corredorId)
      {
         // Each load gets its own context and closes its connections afterwards, so no procedure
         // connection stays open on the test file between loads.
         var context = new GxContext();
         new prcobtenerpolizas_dv(context).execute(sesionId, corredorId);
         context.CloseConnections();
      }

      [Fact]
      public void LoadsTheBrokersPoliciesUnderTheSessionIdAndReplacesHisEarlierLoad()
      {
         TestDatabase.Create(Rows);
         Load("S-B", 2);
         Load("S-A1", 1);
         Assert.Equal("A-1,1;A-2,2", TestDatabase.Scalar("SELECT group_concat(aPolizaNumero || ',' || Secuencia, ';') FROM (SELECT * FROM PCTable_Poliza WHERE SesionId = 'S-A1' ORDER BY Secuencia)"));
         Assert.Equal("2025-03-04|UF|1|0|1|L|2", TestDatabase.Scalar("SELECT PolizaFechaEmision || '|' || MonedaCodigo || '|' || PolizaReaseguroFacultativo || '|' || PolizaRenovacion || '|' || PolizaCoaseguro || '|' || PolizaParticipacion || '|' || PolizaEstado FROM PCTable_Poliza WHERE aPolizaNumero = 'A-1'"));

         Load("S-A2", 1);
         // SQLite count(*) comes back as a long, so the expected values are written 0L and 2L.
         Assert.Equal(0L, TestDatabase.Scalar("SELECT count(*) FROM PCTable_Poliza WHERE SesionId = 'S-A1'"));
         Assert.Equal(2L, TestDatabase.Scalar("SELECT count(*) FROM PCTable_Poliza WHERE SesionId = 'S-A2' AND CorredorId = 1"));
         Assert.Equal("B-1", TestDatabase.Scalar("SELECT group_concat(aPolizaNumero) FROM PCTable_Poliza WHERE SesionId = 'S-B'"));
      }
   }
}
