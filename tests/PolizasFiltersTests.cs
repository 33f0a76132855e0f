/*
 * Drives the dynamic filter rows, the grid's column filters and the column chooser through
 * Browser, and checks which policy numbers each combination leaves on the first page. Expected
 * lists follow PortalHost.Rows: currency cycles CLP, UF, USD by i % 3, participation cycles D, L,
 * P by i % 3, and T-07, T-15 and T-23 are expired. Row 1 starts on the Estado criterion set to
 * vigentes, so a test that changes that row also lets expired policies through. All tests share
 * one host and database, and the one that edits data writes it back in finally.
 */
using System;
using System.Linq;
using Xunit;

namespace Polizas.Tests
{
   // The page's filters, column choice and kept state, through HTTP against the program.
   [Collection("host")]
   public class PolizasFiltersTests
   {
      readonly PortalHost host;
      public PolizasFiltersTests(PortalHost host) { this.host = host; }

      static Browser Criterion(Browser page, int row, string selector)
      {
         // Posts the selector's click event with the new criterion in that row's selector field.
         return page.Post("VDYNAMICFILTERSSELECTOR" + row + ".CLICK", "vDYNAMICFILTERSSELECTOR" + row, selector);
      }

      [Fact]
      public void ChoosingACriterionShowsItsInputAndFiltersByItsPrefix()
      {
         Browser page = Criterion(host.SignedIn(), 1, "PCTABLE_POLIZAAPOLIZANUMERO");
         Assert.Contains("<input type=\"text\" id=\"vPCTABLE_POLIZAAPOLIZANUMERO1\"", page.Page);
         // Enter in that box presses the form's first button: it searches.
         Assert.Equal("RFR", page.Buttons()[0]);
         Assert.DoesNotContain("<select id=\"vPCTABLE_POLIZAPOLIZAESTADO1\"", page.Page);
         page.Post("RFR", "vPCTABLE_POLIZAAPOLIZANUMERO1", "T-1");
         // Row 1 now filters by number instead of Estado, so expired T-15 is listed; the ten
         // matches fill exactly one page.
         Assert.Equal("T-10,T-11,T-12,T-13,T-14,T-15,T-16,T-17,T-18,T-19", page.Numbers());
         // Switching row 1 to the name criterion replaces the number filter, so "Cliente 2" keeps
         // T-20 to T-24, with T-23 included.
         Criterion(page, 1, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO").Post("RFR", "vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO1", "Cliente 2");
         Assert.Equal("T-20,T-21,T-22,T-23,T-24", page.Numbers());
      }

      [Fact]
      public void ADateCriterionFiltersOnTodayWithNoDateToType()
      {
         // SQLite's date('now', 'localtime') sets T-02 to the same day DateTime.Today gives the
         // test.
         host.Sql("UPDATE [Poliza] SET [PolizaFechaEmision] = date('now', 'localtime') WHERE [PolizaNumero] = 'T-02'");
         // T-02's own issue date is FirstIssue plus 20 days, 21 January 2025, which the finally
         // writes back.
         try
         {
            Browser page = Criterion(host.SignedIn(), 1, "PCTABLE_POLIZAPOLIZAFECHAEMISION");
            // The date is carried in a hidden field in dd/MM/yyyy form.
            Assert.Contains("<input type=\"hidden\" name=\"vPCTABLE_POLIZAPOLIZAFECHAEMISION1\" value=\"" + DateTime.Today.ToString("dd/MM/yyyy") + "\">", page.Page);
            Assert.Equal("T-02", page.Numbers());
         }
         finally { host.Sql("UPDATE [Poliza] SET [PolizaFechaEmision] = '" + PortalHost.FirstIssue.AddDays(20).ToString("yyyy-MM-dd") + "' WHERE [PolizaNumero] = 'T-02'"); }
      }

      [Fact]
      public void AddedRowsCombineAndRemovingTheFirstMovesTheOthersUp()
      {
         // The prefix "U" matches both UF and USD.
         Browser page = Criterion(host.SignedIn(), 1, "PCTABLE_POLIZAMONEDACODIGO").Post("RFR", "vPCTABLE_POLIZAMONEDACODIGO1", "U");
         page.Post("'ADDDYNAMICFILTERS1'").Post("RFR", "vPCTABLE_POLIZAPOLIZAESTADO2", "2");
         // Of the expired T-07 (UF), T-15 (CLP) and T-23 (USD), only the two whose currency starts
         // with U remain.
         Assert.Equal("T-07,T-23", page.Numbers());
         page.Post("'ADDDYNAMICFILTERS2'");
         // The third row keeps RUTs starting with "2": T-23's "23-K" does, and T-07's "7-K" does
         // not.
         Criterion(page, 3, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR").Post("RFR", "vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR3", "2");
         Assert.Equal("T-23", page.Numbers());
         page.Post("'REMOVEDYNAMICFILTERS1'");
         // The Estado criterion that was in row 2 now sits in row 1.
         Assert.Equal("PCTABLE_POLIZAPOLIZAESTADO", page.Field("vDYNAMICFILTERSSELECTOR1"));
         Assert.Equal("T-23", page.Numbers());
         page.Post("'REMOVEDYNAMICFILTERS2'");
         // Row 2 now holds the RUT filter, so removing it leaves Estado = 2 alone, which matches
         // all three expired policies.
         Assert.Equal("T-07,T-15,T-23", page.Numbers());
      }

      [Fact]
      public void ColumnFiltersTakeAPrefixAnExactValueADateRangeAFlagAndSeveralValues()
      {
         Browser page = host.SignedIn();
         page.Post(page.Button("Filter", "=PCTable_PolizaaPolizaNumero;"), "DDO_GRID_Filteredtext_1", "T-2");
         // Row 1 still holds the default vigentes filter, so expired T-23 is missing from the
         // prefix match.
         Assert.Equal("T-20,T-21,T-22,T-24", page.Numbers());
         // An exact value posted together with the prefix wins over it.
         page.Post(page.Button("Filter", "=PCTable_PolizaaPolizaNumero;"), "DDO_GRID_Filteredtext_1", "T-2", "DDO_GRID_Selectedvalue_1", "T-21");
         Assert.Equal("T-21", page.Numbers());
         // Both fields are posted empty to clear this column's filter before the next column is
         // tried.
         page.Post(page.Button("Filter", "=PCTable_PolizaaPolizaNumero;"), "DDO_GRID_Filteredtext_1", "", "DDO_GRID_Selectedvalue_1", "");
         page.Post(page.Button("Filter", "=PCTable_PolizaPolizaFechaEmision;"), "DDO_GRID_Filteredtext_0", "01/03/2025", "DDO_GRID_Filteredtextto_0", "30/04/2025");
         // 1 March to 30 April 2025 holds the issues for i = 6 to 11, which fall between 2 March
         // and 21 April; T-07 is expired and left out.
         Assert.Equal("T-06,T-08,T-09,T-10,T-11", page.Numbers());
         page.Post(page.Button("Filter", "=PCTable_PolizaPolizaReaseguroFacultativo;"), "DDO_GRID_Selectedvalue_4", "1");
         // Value 1 keeps the policies whose reaseguro flag (i % 2) is set, T-09 and T-11, and
         // value 2 keeps those without it.
         Assert.Equal("T-09,T-11", page.Numbers());
         page.Post(page.Button("Filter", "=PCTable_PolizaPolizaReaseguroFacultativo;"), "DDO_GRID_Selectedvalue_4", "2");
         Assert.Equal("T-06,T-08,T-10", page.Numbers());
         // Setting row 1's Estado to "0" lifts the vigentes restriction, as the expired policies
         // listed further down show.
         page.Post("RFR", "vPCTABLE_POLIZAPOLIZAESTADO1", "0");
         // Posting the field twice selects both Estado values; T-07 still fails reaseguro value 2.
         page.Post(page.Button("Filter", "=PCTable_PolizaPolizaEstado;"), "DDO_GRID_Selectedvalue_5", "1", "DDO_GRID_Selectedvalue_5", "2");
         Assert.Equal("T-06,T-08,T-10", page.Numbers());
         page.Post(page.Button("Filter", "=PCTable_PolizaPolizaFechaEmision;"), "DDO_GRID_Filteredtext_0", "", "DDO_GRID_Filteredtextto_0", "");
         page.Post(page.Button("Filter", "=PCTable_PolizaPolizaReaseguroFacultativo;"), "DDO_GRID_Selectedvalue_4", "");
         page.Post(page.Button("Filter", "=PCTable_PolizaPolizaEstado;"), "DDO_GRID_Selectedvalue_5", "2");
         // With the date and reaseguro filters cleared, Estado 2 alone leaves the three expired
         // policies.
         Assert.Equal("T-07,T-15,T-23", page.Numbers());
         // T-15 is D, T-07 is L and T-23 is P.
         page.Post(page.Button("Filter", "=PCTable_PolizaPolizaParticipacion;"), "DDO_GRID_Selectedvalue_9", "D", "DDO_GRID_Selectedvalue_9", "L");
         Assert.Equal("T-07,T-15", page.Numbers());
         page.Post(page.Button("Filter", "=PCTable_PolizaPolizaParticipacion;"), "DDO_GRID_Selectedvalue_9", "P");
         Assert.Equal("T-23", page.Numbers());
      }

      [Fact]
      public void CleaningTheFiltersGoesBackToTheVigentes()
      {
         Browser page = Criterion(host.SignedIn(), 1, "PCTABLE_POLIZAMONEDACODIGO").Post("RFR", "vPCTABLE_POLIZAMONEDACODIGO1", "USD");
         page.Post(page.Button("Filter", "=PCTable_PolizaaPolizaNumero;"), "DDO_GRID_Filteredtext_1", "T-2");
         // Row 1 is on currency, so expired T-23 shows; T-20 and T-23 are the USD policies (i % 3
         // = 2) whose numbers start with T-2.
         Assert.Equal("T-20,T-23", page.Numbers());
         page.Post(page.Button("%3c%23Clean%23%3e"));
         Assert.Equal("PCTABLE_POLIZAPOLIZAESTADO", page.Field("vDYNAMICFILTERSSELECTOR1"));
         Assert.Equal("", page.Field("DDO_GRID_Filteredtext_1"));
         Assert.Equal("T-00,T-01,T-02,T-03,T-04,T-05,T-06,T-08,T-09,T-10", page.Numbers());
      }

      [Fact]
      public void UntickedColumnsAreHiddenAndStaySoOnTheNextVisit()
      {
         Browser page = host.SignedIn();
         // Only columns 1, 2 and 6 stay ticked.
         var visible = new[] { 1, 2, 6 }.SelectMany(i => new[] { "DDO_GRIDCOLUMNSSELECTOR_Visible", i.ToString() }).ToArray();
         page.Post(page.Button("ONCOLUMNSCHANGED"), visible);
         // Skip(2) passes over the two leading cells that come before the data columns in every
         // grid row.
         Assert.Equal(new[] { "Fecha Emision", "Póliza", "Estado" }, page.Grid()[0].Skip(2).ToArray());
         // Rows()[2] is T-02, issued 21 January 2025.
         Assert.Equal(new[] { "21/01/2025", "T-02", "Vigente" }, page.Rows()[2].Skip(2).ToArray());
         // A fresh GET, not a post, still shows the choice, so it outlives the form.
         page.Get("/polizas_dv.aspx");
         Assert.Equal(new[] { "Fecha Emision", "Póliza", "Estado" }, page.Grid()[0].Skip(2).ToArray());
      }

      [Fact]
      public void LeavingThePageAndComingBackShowsTheSameFilteredList()
      {
         Browser page = Criterion(host.SignedIn(), 1, "PCTABLE_POLIZAMONEDACODIGO").Post("RFR", "vPCTABLE_POLIZAMONEDACODIGO1", "UF");
         page.Post(page.Button("CHANGEROWSPERPAGE"), "GRIDPAGINATIONBAR_Rowsperpage", "5");
         page.Post(page.Button("Filter", "=PCTable_PolizaaPolizaNumero;"), "DDO_GRID_Filteredtext_1", "T-1");
         // The UF policies (i % 3 = 1) whose numbers start with T-1 are T-10, T-13, T-16 and T-19,
         // which fit in one five-row page.
         Assert.Equal("T-10,T-13,T-16,T-19", page.Numbers());
         // Signing in again shows the list with the filters, page size and criterion value kept.
         page.Get("/signin.aspx?corredor=1");
         Assert.Equal("T-10,T-13,T-16,T-19", page.Numbers());
         Assert.Equal("UF", page.Field("vPCTABLE_POLIZAMONEDACODIGO1"));
      }
   }
}
