/*
 * Drives the policy list page over HTTP as a signed-in broker. Filters are saved through the save
 * popup, chosen again from their buttons and deleted in the manage popup. The document test
 * changes a policy's broker in the shared database and restores it in a finally block, so later
 * tests in the collection see the original rows.
 */
using Xunit;

namespace Polizas.Tests
{
   // Saved filters (with the savefilteras and managefilters pages), the policy document action,
   // and the not-authorized page, through HTTP against the program.
   [Collection("host")]
   public class SavedFiltersAndDocumentTests
   {
      readonly PortalHost host;
      public SavedFiltersAndDocumentTests(PortalHost host) { this.host = host; }

      /// <summary>
      /// Posts the save popup's form back with the user and grid-state keys it carries, then
      /// refreshes the list page so the caller sees a page that already has the new filter's
      /// button.
      /// </summary>
      static Browser SaveAs(Browser page, string name)
      {
         page.Post(page.Button("%3c%23Save%23%3e"));
         Assert.Equal(new[] { "wwpbaseobjects.savefilteras.aspx?polizas_dvFilters,polizas_dvGridState" }, page.PopUps());
         var popup = new Browser(page);
         popup.Get("/" + page.PopUps()[0]).PostTo("/wwpbaseobjects.savefilteras.aspx", "vUSERKEY", popup.Field("vUSERKEY"), "vGRIDSTATEKEY", popup.Field("vGRIDSTATEKEY"), "vFILTERNAME", name, "_EventName", "'SAVE'");
         Assert.Contains("Filtro guardado.", popup.Text());
         return page.Post("RFR");
      }

      [Fact]
      public void ASavedFilterIsListedAndChoosingItRestoresTheList()
      {
         Browser page = host.SignedIn();
         // Selects the currency condition in the first dynamic filter and refreshes with USD, so
         // the captured numbers are the USD-only list.
         page.Post("VDYNAMICFILTERSSELECTOR1.CLICK", "vDYNAMICFILTERSSELECTOR1", "PCTABLE_POLIZAMONEDACODIGO").Post("RFR", "vPCTABLE_POLIZAMONEDACODIGO1", "USD");
         string usd = page.Numbers();
         SaveAs(page, "@Solo USD");
         page.Post(page.Button("%3c%23Clean%23%3e"));
         Assert.NotEqual(usd, page.Numbers());
         // Choosing the saved filter has to restore both the listed numbers and the filter field's
         // value.
         page.Post(page.Button("Activeeventkey=%40Solo+USD"));
         Assert.Equal(usd, page.Numbers());
         Assert.Equal("USD", page.Field("vPCTABLE_POLIZAMONEDACODIGO1"));
      }

      [Fact]
      public void ADeletedFilterIsGoneAndChoosingItsStaleNameSaysSo()
      {
         Browser page = SaveAs(host.SignedIn(), "Borrable");
         // The filter's button is read before the delete, so it can still be posted once the
         // filter is gone.
         string stale = page.Button("Activeeventkey=Borrable");
         page.Post(page.Button("%3c%23Manage%23%3e"));
         var popup = new Browser(page).Get("/" + page.PopUps()[0]);
         popup.PostTo("/wwpbaseobjects.managefilters.aspx", "vUSERKEY", popup.Field("vUSERKEY"), "_EventName", popup.Button("DELETE", "Borrable"));
         Assert.Contains("No hay filtros guardados.", popup.Text());
         page.Post(stale);
         Assert.Contains("El filtro seleccionado no existe más.", page.Text());
      }

      [Fact]
      public void TheRowIconOpensThePolicyDocumentOrSaysItIsNotFound()
      {
         Browser page = host.SignedIn();
         page.Post(page.Button("VVISUALIZAPOLIZA.CLICK;_EventRowId=0002"));
         Assert.Equal(new[] { host.BaseUrl + "/documentopoliza.aspx?poliza=T-01" }, page.PopUps());
         // A fresh browser with no sign-in is used to fetch the document page itself.
         Assert.Contains("Cliente 01", new Browser(host.BaseUrl).Get("/documentopoliza.aspx?poliza=T-01").Text());
         // With T-02 moved to broker 2, clicking its row finds no policy for the signed-in broker,
         // so no popup opens and a message is shown instead.
         host.Sql("UPDATE [Poliza] SET [CorredorId] = 2 WHERE [PolizaNumero] = 'T-02'");
         try
         {
            page.Post(page.Button("VVISUALIZAPOLIZA.CLICK;_EventRowId=0003"));
            Assert.Empty(page.PopUps());
            Assert.Contains("Póliza no encontrada", page.Text());
         }
         finally { host.Sql("UPDATE [Poliza] SET [CorredorId] = 1 WHERE [PolizaNumero] = 'T-02'"); }
      }

      [Fact]
      public void AnExportWithoutASignedInBrokerLandsOnTheNotAuthorizedPage()
      {
         Browser page = new Browser(host.BaseUrl).Get("/polizas_dv.aspx").Post("'DOEXPORT'");
         Assert.Equal("wwpbaseobjects.notauthorized.aspx?polizas_dvExport", page.Location);
         Assert.Contains("No tiene autorización para usar esta funcionalidad.", page.Text());
      }
   }
}
