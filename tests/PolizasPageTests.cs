/*
 * Checks the list page's default view, paging, page size, sorting, kept state and broker scoping,
 * and what the host refuses to serve. Each test uses a fresh signed-in Browser on the shared host.
 * Broker 1 has 22 vigente policies out of 25, so at ten rows a page the list spans three pages.
 */
using System.Linq;
using Xunit;

namespace Polizas.Tests
{
   // The jobs of the page polizas_dv, through HTTP against the program in its host.
   [Collection("host")]
   public class PolizasPageTests
   {
      readonly PortalHost host;
      public PolizasPageTests(PortalHost host) { this.host = host; }

      [Fact]
      public void ListsTheBrokersVigentesTenToAPageByIssueDate()
      {
         Browser page = host.SignedIn();
         // The list is in issue-date order, with T-07 left out as expired.
         Assert.Equal("T-00,T-01,T-02,T-03,T-04,T-05,T-06,T-08,T-09,T-10", page.Numbers());
         Assert.Contains("Página 1 de 3", page.Text());
         string[] row = page.Rows()[1];
         Assert.Equal(new[] { "Fecha Emision", "Póliza", "Vigencia Desde", "Vigencia Hasta", "Reaseguro facultativo", "Estado", "Rut Contratante", "Contratante", "Moneda", "Participación", "Renovación", "Coaseguro" }, page.Grid()[0].Skip(2).ToArray());
         // T-01 follows PortalHost.Rows: issued 11 January, in force one day later (1 % 5) for 365
         // days, UF and Líder from 1 % 3 = 1, and reaseguro set from 1 % 2.
         Assert.Equal(new[] { "11/01/2025", "T-01", "12/01/2025", "11/01/2026", "[x]", "Vigente", "1-K", "Cliente 01", "UF", "Líder", "[ ]", "[ ]" }, row.Skip(2).ToArray());
      }

      [Fact]
      public void PagingGoesToTheNextPreviousAndChosenPage()
      {
         Browser page = host.SignedIn();
         page.Post(page.Button("Selectedpage=Next"));
         // Page 2 skips expired T-15.
         Assert.Equal("T-11,T-12,T-13,T-14,T-16,T-17,T-18,T-19,T-20,T-21", page.Numbers());
         page.Post(page.Button("Selectedpage=3"));
         // Page 3 holds the last 22 - 20 = 2 vigentes.
         Assert.Equal("T-22,T-24", page.Numbers());
         page.Post(page.Button("Selectedpage=Previous"));
         Assert.Contains("Página 2 de 3", page.Text());
         // Column finds the Póliza cell by its title, so the check holds whatever cells come
         // before it.
         Assert.Equal("T-11", page.Rows()[0][page.Column("Póliza")]);
      }

      [Fact]
      public void RowsPerPageChangesThePageSize()
      {
         Browser page = host.SignedIn();
         page.Post(page.Button("Selectedpage=2"));
         // Changing the page size goes back to page 1, with 20 rows there; 22 rows make two pages.
         page.Post(page.Button("CHANGEROWSPERPAGE"), "GRIDPAGINATIONBAR_Rowsperpage", "20");
         Assert.Equal(20, page.Rows().Count);
         Assert.Contains("Página 1 de 2", page.Text());
      }

      [Fact]
      public void AColumnsSortAndTheOrderedByListReorderTheRows()
      {
         Browser page = host.SignedIn();
         page.Post(page.Button("OrderDSC", "Selectedvalue_get=3"));
         // T-23 is expired, so the descending list runs T-24, T-22, T-21.
         Assert.Equal("T-24,T-22,T-21", string.Join(",", page.Rows().Take(3).Select(r => r[page.Column("Póliza")])));
         page.Post("VORDEREDBY.CLICK", "vORDEREDBY", "1");
         Assert.Equal("T-00,T-01,T-02", string.Join(",", page.Rows().Take(3).Select(r => r[page.Column("Póliza")])));
         page.Post("VORDEREDBY.CLICK", "vORDEREDBY", "2");
         Assert.Equal("T-24,T-22,T-21", string.Join(",", page.Rows().Take(3).Select(r => r[page.Column("Póliza")])));
         page.Post("VORDEREDBY.CLICK", "vORDEREDBY", "11");
         // Ordered by currency, the first page holds the eight vigente CLP policies (i % 3 = 0,
         // less expired T-15) and then two UF ones.
         Assert.Equal("CLP,CLP,CLP,CLP,CLP,CLP,CLP,CLP,UF,UF", string.Join(",", page.Rows().Select(r => r[page.Column("Moneda")])));
      }

      [Fact]
      public void ReloadingThePageKeepsOrderAndPage()
      {
         Browser page = host.SignedIn();
         page.Post(page.Button("OrderDSC", "Selectedvalue_get=3"));
         page.Post(page.Button("Selectedpage=2"));
         string shown = page.Numbers();
         // The page is reloaded twice in a row, so the state survives being read back more than
         // once.
         page.Get("/polizas_dv.aspx");
         Assert.Equal(shown, page.Numbers());
         page.Get("/polizas_dv.aspx");
         Assert.Equal(shown, page.Numbers());
      }

      [Fact]
      public void SigningInAsAnotherBrokerListsThatBrokersPolicies()
      {
         Browser page = host.SignedIn();
         page.Get("/signin.aspx?corredor=2");
         // Only broker 2's two policies are listed, in the same browser session.
         Assert.Equal("B-1,B-2", page.Numbers());
      }

      [Fact]
      public void TheHostServesNeitherSettingsNorAssemblies()
      {
         // Browser throws on any status other than 200 or 302, so a refused file shows up as this
         // exception.
         Assert.Throws<System.InvalidOperationException>(() => new Browser(host.BaseUrl).Get("/web.config"));
         Assert.Throws<System.InvalidOperationException>(() => new Browser(host.BaseUrl).Get("/bin/polizas.dll"));
      }

      [Fact]
      public void WithoutASignedInBrokerTheGridIsEmpty()
      {
         // Without a sign-in the session holds no broker.
         Browser page = new Browser(host.BaseUrl).Get("/polizas_dv.aspx");
         Assert.Empty(page.Rows());
         // A search posted without a broker still finds nothing and shows the empty-grid message.
         page.Post("RFR");
         Assert.Empty(page.Rows());
         Assert.Contains("No hay pólizas para mostrar", page.Text());
      }
   }
}
