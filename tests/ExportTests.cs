/*
 * Checks the spreadsheet export end to end: the page's 'DOEXPORT' event answers with a redirect to
 * the file, which Browser downloads and ClosedXML opens. The first three tests go through the
 * shared host. The last runs polizas_dvexport inside the test process, on its own empty database
 * and session.
 */
using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Polizas.Tests
{
   // polizas_dvexport, called as the page calls it ('DOEXPORT'), and on its own for a file that
   // can't be saved.
   [Collection("host")]
   public class ExportTests
   {
      readonly PortalHost host;
      public ExportTests(PortalHost host) { this.host = host; }

      static IXLWorksheet Sheet(Browser page)
      {
         // The redirect target is the file name: a fixed prefix, a number and .xlsx.
         Assert.Matches(@"^polizas_dvExport-\d+\.xlsx$", page.Location);
         return new XLWorkbook(new MemoryStream(page.Download)).Worksheet(1);
      }

      [Fact]
      public void TheFileShowsTheFiltersThenTheTitlesThenThePoliciesInOrder()
      {
         Browser page = host.SignedIn();
         page.Post(page.Button("OrderDSC", "Selectedvalue_get=1"));
         // The sort posted just before is kept in the session, so the export follows it.
         IXLWorksheet sheet = Sheet(page.Post("'DOEXPORT'"));
         Assert.Equal("Estado", sheet.Cell(1, 1).GetString());
         Assert.Equal("Vigentes", sheet.Cell(1, 2).GetString());
         Assert.True(sheet.Row(2).IsEmpty());
         Assert.Equal("Fecha Emision,Póliza,Vigencia Desde,Vigencia Hasta,Reaseguro facultativo,Estado,Rut Contratante,Contratante,Moneda,Participación,Renovación,Coaseguro",
            string.Join(",", Enumerable.Range(1, 12).Select(c => sheet.Cell(3, c).GetString())));
         // 22 policies fill rows 4 to 25. Broker 1 has 25, less the three expired ones, T-07, T-15
         // and T-23, which the default Vigentes filter leaves out.
         Assert.Equal(25, sheet.LastRowUsed().RowNumber());
         // T-24 is issued 240 days after FirstIssue, on 29 August 2025, and comes first under the
         // sort posted above.
         Assert.Equal(new DateTime(2025, 8, 29), sheet.Cell(4, 1).GetDateTime());
         // The values follow PortalHost.Rows for i = 24: 24 % 3 = 0 gives CLP and Directa, and
         // column 11 reads 0 because 24 / 2 % 2 and 24 / 3 % 2 are both 0.
         Assert.Equal(new object[] { "T-24", "Vigente", "Cliente 24", "CLP", "Directa", 0.0 },
            new object[] { sheet.Cell(4, 2).GetString(), sheet.Cell(4, 6).GetString(), sheet.Cell(4, 8).GetString(), sheet.Cell(4, 9).GetString(), sheet.Cell(4, 10).GetString(), sheet.Cell(4, 11).GetDouble() });
         Assert.Equal("T-00", sheet.Cell(25, 2).GetString());
      }

      [Fact]
      public void AColumnHiddenInTheColumnChoiceIsLeftOut()
      {
         Browser page = host.SignedIn();
         // Ticks columns 1 to 12 except 9, the position of Moneda among the titles.
         var visible = Enumerable.Range(1, 12).Where(i => i != 9).SelectMany(i => new[] { "DDO_GRIDCOLUMNSSELECTOR_Visible", i.ToString() }).ToArray();
         page.Post(page.Button("ONCOLUMNSCHANGED"), visible);
         Assert.Equal(-1, page.Column("Moneda"));
         IXLWorksheet sheet = Sheet(page.Post("'DOEXPORT'"));
         // Columns after the hidden one move left by one, so Participación lands in 9 and the
         // titles end at 11.
         Assert.Equal("Participación", sheet.Cell(3, 9).GetString());
         Assert.Equal("Coaseguro", sheet.Cell(3, 11).GetString());
         Assert.True(sheet.Cell(3, 12).IsEmpty());
      }

      [Fact]
      public void WithoutASignedInBrokerNoFileIsMade()
      {
         var page = new Browser(host.BaseUrl).Get("/polizas_dv.aspx");
         // Counts the files in the host's app folder before and after, so a file written without
         // any download is caught too.
         int files = Directory.GetFiles(host.AppFolder, "*.xlsx").Length;
         page.Post("'DOEXPORT'");
         Assert.Null(page.Download);
         Assert.Equal(files, Directory.GetFiles(host.AppFolder, "*.xlsx").Length);
      }

      [Fact]
      public void AFileThatCannotBeSavedGivesNoNameAndTheError()
      {
         // Every name the export can choose is taken by a folder.
         string folder = AppDomain.CurrentDomain.BaseDirectory;
         for (int i = 0; i < 10000; i++) Directory.CreateDirectory(Path.Combine(folder, "polizas_dvExport-" + i + ".xlsx"));
         try
         {
            // An empty database is enough here. The session entry gives the export a broker
            // without going through the sign-in page.
            TestDatabase.Create("");
            var context = new GxContext();
            context.GetSession().Set("SDTInfoCorredores", "{\"CorredorId\":1}");
            new polizas_dvexport(context).execute(out string filename, out string error);
            Assert.Equal("", filename);
            Assert.NotEqual("", error);
         }
         finally
         {
            // Removal sits in finally so the 10000 folders are gone even when an assert fails.
            for (int i = 0; i < 10000; i++) Directory.Delete(Path.Combine(folder, "polizas_dvExport-" + i + ".xlsx"));
         }
      }
   }
}
