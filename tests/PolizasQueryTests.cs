/*
 * Runs the page's query cursor H00472 directly through DataStoreProvider on a fresh SQLite
 * database, without HTTP, to pin down its filter rules. Constraints builds neutral dynParam
 * values, and each test sets only the few it needs. Parameters derives the execute values from
 * them in the cursor's order, and Numbers runs the cursor and collects the policy numbers. The
 * data is twelve policies, P-00 to P-11, for session 'S', plus one for another session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Polizas.Tests
{
   // The filter rules of the page's query (polizas_dv__sc3, cursor H00472), on the tests' rows.
   [Collection("database")]
   public class PolizasQueryTests
   {
      static PolizasQueryTests()
      {
         var rows = new System.Text.StringBuilder();
         for (int i = 0; i < 12; i++)
            rows.AppendFormat("INSERT INTO [PCTable_Poliza] VALUES ('S', {0}, 1, 'P-{0:00}', 0, '2025-01-{1:00}', '2025-01-{1:00}', '2026-01-{1:00}', '{0}-K', 'N{0}', 'CLP', {2}, 0, 0, '{3}', {4});\n",
               i, i + 1, i % 2, "DLP"[i % 3], i < 9 ? 1 : 2);
         // This row belongs to another session id and appears in no expected list.
         rows.Append("INSERT INTO [PCTable_Poliza] VALUES ('OTHER', 1, 1, 'P-01', 0, '2025-01-02', '2025-01-02', '2026-01-02', '1-K', 'N1', 'CLP', 0, 0, 0, 'D', 1);\n");
         Rows = rows.ToString();
      }

      static readonly string Rows;

      // The 79 values given to dynParam, all empty but the session id and the order.
      static object[] Constraints()
      {
         var dates = new[] { 8, 9, 10, 11, 12, 13, 22, 23, 24, 25, 26, 27, 36, 37, 38, 39, 40, 41, 45, 46, 49, 50, 51, 52, 65, 66, 67 };
         var shorts = new[] { 0, 5, 6, 19, 20, 33, 34, 53, 62, 63, 71, 72, 73, 74, 76 };
         var values = new object[79];
         // Each index gets a neutral value of its type: DateTime.MinValue in the date slots, short
         // 0 in the short slots, false at 17, 31 and 75, int 0 at 54 and 61, and an empty string
         // everywhere else.
         for (int i = 0; i < 79; i++)
            values[i] = dates.Contains(i) ? DateTime.MinValue : shorts.Contains(i) ? (short)0 : i == 17 || i == 31 || i == 75 ? false : i == 54 || i == 61 ? 0 : "";
         values[1] = new GxSimpleCollection<short>();
         values[3] = new GxSimpleCollection<string>();
         values[74] = (short)1;
         values[77] = "S";
         return values;
      }

      // The execute values of H00472, in its order, from the dynParam values.
      static object[] Parameters(object[] constraints)
      {
         // like trims trailing spaces and appends %, so an empty filter becomes "%" and matches
         // everything; the index it reads must hold a string.
         Func<int, string> like = i => ((string)constraints[i]).TrimEnd() + "%";
         var parameters = new List<object> { constraints[77] };
         // Three blocks of 24 values each, built from the dynParam values that start at 4, 18 and
         // 32.
         foreach (int row in new[] { 0, 14, 28 })
         {
            int first = 4 + row;
            parameters.AddRange(new object[] { constraints[first + 2], like(first + 3), like(first + 3) });
            for (int date = 0; date < 3; date++)
               parameters.AddRange(new object[] { constraints[first + 4 + 2 * date], constraints[first + 4 + 2 * date], constraints[first + 4 + 2 * date], constraints[first + 4 + 2 * date], constraints[first + 5 + 2 * date] });
            parameters.AddRange(new object[] { like(first + 10), like(first + 10), like(first + 11), like(first + 11), like(first + 12), like(first + 12) });
         }
         // The fixed tail ends with 0, 10000 and 10000. With the session id and the three blocks
         // it makes 1 + 72 + 17 = 90 values, the size of the int array given to dynParam.
         parameters.AddRange(new object[] { constraints[45], constraints[46], like(48), constraints[47], constraints[49], constraints[50], constraints[51], constraints[52], like(56), constraints[55], like(58), constraints[57], like(60), constraints[59], 0, 10000, 10000 });
         return parameters.ToArray();
      }

      static string Numbers(object[] constraints)
      {
         // The database is recreated on every call, so each query sees only these thirteen rows.
         TestDatabase.Create(Rows);
         var context = new GxContext();
         var numbers = new string[] { "" };
         var buffers = new object[29];
         for (int i = 0; i < 29; i++)
            buffers[i] = i == 22 ? numbers : i % 2 == 1 && i < 26 ? new bool[1] : i == 26 ? new long[1] : i == 27 ? new int[1] : i == 28 || i == 6 || i == 8 || i == 10 || i == 12 ? new string[] { "" } : i == 18 || i == 20 || i == 24 ? (new DateTime[1]) : new short[1];
         // The second cursor gets a one-long buffer; only cursor 0 is run.
         var provider = new DataStoreProvider(context, new polizas_dv__sc3(), new[] { buffers, new object[] { new long[1] } });
         provider.dynParam(0, new object[] { constraints, new int[90] });
         provider.execute(0, Parameters(constraints));
         var found = new List<string>();
         // The status is checked before each read, so the loop records the current row and then
         // advances; an empty result gives an empty string.
         while (provider.getStatus(0) != DataStoreProvider.EndOfData) { found.Add(numbers[0]); provider.readNext(0); }
         provider.close(0);
         context.CloseConnections();
         return string.Join(",", found);
      }

      [Fact]
      public void ATextFilterMatchesAPrefixAndAnExactValueReplacesIt()
      {
         object[] c = Constraints();
         c[48] = "P-1";
         // "P-1" works as a prefix: P-10 and P-11 match, and P-01 does not.
         Assert.Equal("P-10,P-11", Numbers(c));
         c[47] = "P-11";
         // Once the exact value at 47 is set, the prefix at 48 no longer widens the result.
         Assert.Equal("P-11", Numbers(c));
      }

      [Fact]
      public void ADateRangeKeepsBothEnds()
      {
         object[] c = Constraints();
         c[45] = new DateTime(2025, 1, 3);
         c[46] = new DateTime(2025, 1, 5);
         // The issues on 3, 4 and 5 January are P-02 to P-04, so both ends are inclusive.
         Assert.Equal("P-02,P-03,P-04", Numbers(c));
      }

      [Fact]
      public void AMultiSelectKeepsAnyOfTheChosenValues()
      {
         object[] c = Constraints();
         var estados = new GxSimpleCollection<short> { 2 };
         var participaciones = new GxSimpleCollection<string> { "D", "P" };
         c[1] = estados; c[54] = estados.Count;
         c[3] = participaciones; c[61] = participaciones.Count;
         // Status 2 covers P-09 to P-11. Of these, P-09 (D) and P-11 (P) have a chosen
         // participation and P-10 (L) does not. The counts at 54 and 61 go with their collections.
         Assert.Equal("P-09,P-11", Numbers(c));
      }

      [Fact]
      public void ARowThatIsNotEnabledAddsNoCondition()
      {
         object[] c = Constraints();
         c[4] = "PCTABLE_POLIZAPOLIZAESTADO"; c[6] = (short)2;
         c[18] = "PCTABLE_POLIZAAPOLIZANUMERO"; c[21] = "P-1";
         // Only the block at 4 applies: status 2 gives P-09 to P-11, and the prefix at 21 is
         // ignored.
         Assert.Equal("P-09,P-10,P-11", Numbers(c));
         c[17] = true;
         // With 17 set, the second block's prefix "P-1" applies as well and drops P-09.
         Assert.Equal("P-10,P-11", Numbers(c));
      }
   }
}
