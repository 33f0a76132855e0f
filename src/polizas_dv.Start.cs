/*
 * Sets up the policy grid page on each request. On a GET it reads the broker id from broker info
 * held as JSON in the web session. It then either makes a new session id and runs
 * prcobtenerpolizas_dv for that broker, or reuses the id stored by the previous load. It then sets
 * the page size, the three default dynamic filter rows, the filter button scripts, the caption,
 * the saved grid state and the order-by choices. Each local routine call is followed by a
 * returnInSub check, so a routine that sets that flag stops the remaining setup.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.HttpService;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Programs.convenio;
using GeneXus.Programs.endosos_cf;
using GeneXus.Programs.endosos;
using GeneXus.Programs;
using GeneXus.Programs.general;
using GeneXus.Programs.propuestas_titular;
using GeneXus.Programs.productores;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.propuestas_titular_wc;
using GeneXus.Programs.polizas;
using GeneXus.Programs.convenio_wc;
using GeneXus.Programs.factura_prima;
using GeneXus.Programs.comisionistas;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class polizas_dv : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void GXStart( )
      {
         // GXStart only delegates to Start; the check after it ends GXStart as well once Start has
         // stopped early.
         Start ();
         if (returnInSub) return;
      }

      protected void Start( )
      {
         /* Start Routine */
         if ( StringUtil.StrCmp(AV43HTTPRequest.Method, "GET") == 0 )
         {
            // The broker info is parsed from the session entry "SDTInfoCorredores", and the broker
            // id used by every later step of this branch comes from it.
            AV90SDTInfoCorredores.FromJSonString(AV174WebSession.Get("SDTInfoCorredores"), null);
            AV10CorredorId = AV90SDTInfoCorredores.gxTpr_Corredorid;
            // The "Polizas_DV_Carga" session flag toggles between requests: when it does not hold
            // this broker, a new session id is made and the policies are loaded; when it does, the
            // stored id is reused and the flag is cleared, so the next GET loads again.
            if ( ( 0L == AV10CorredorId ) || ( Convert.ToDecimal(AV10CorredorId) != NumberUtil.Val( AV92Session.Get("Polizas_DV_Carga"), ".") ) )
            {
               // A fresh Guid string becomes the session id for this load; it is shown on the
               // form, saved in the session and passed with the broker id to prcobtenerpolizas_dv.
               AV280Key = Guid.NewGuid( );
               AV180SesionId = AV280Key.ToString();
               AssignAttri("", false, "AV180SesionId", AV180SesionId);
               // The flag stores the broker id as trimmed text from an 18-digit conversion, for
               // example broker 4521 becomes "4521", which the comparison above parses back with
               // NumberUtil.Val.
               AV92Session.Set("Polizas_DV_Carga", StringUtil.Trim( StringUtil.Str( AV10CorredorId, 18, 0)));
               AV92Session.Set("Polizas_DV_SesionId", AV180SesionId);
               // A broker id of 0 still gets a new session id and flag, but prcobtenerpolizas_dv
               // is not run for it.
               if ( ! ( 0L == AV10CorredorId ) )
               {
                  new prcobtenerpolizas_dv(context ).execute(  AV180SesionId,  AV10CorredorId) ;
               }
            }
            else
            {
               // The id saved by the earlier loading GET is taken back, so this request keeps the
               // same id without running the load again.
               AV180SesionId = StringUtil.Trim( AV92Session.Get("Polizas_DV_SesionId"));
               AssignAttri("", false, "AV180SesionId", AV180SesionId);
               AV92Session.Remove("Polizas_DV_Carga");
            }
         }
         // The page size is fixed at 10 rows, sent as the hidden field GRID_Rows and later copied
         // into the pagination bar's selected value.
         subGrid_Rows = 10;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
         if ( StringUtil.StrCmp(AV43HTTPRequest.Method, "GET") == 0 )
         {
            // Saved filter data is loaded only on GET requests, not on posts back to the page.
            LoadManageFilterData( ) ;
            if (returnInSub) return;
         }
         lblJsdynamicfilters_Caption = "";
         AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
         // Each of the three dynamic filter rows defaults to the policy status filter with status
         // 1, and each is set before its own row routine runs.
         AV205PCTable_PolizaPolizaEstado1 = 1;
         AssignAttri("", false, "AV205PCTable_PolizaPolizaEstado1", StringUtil.LTrimStr( AV205PCTable_PolizaPolizaEstado1, 4, 0));
         AV31DynamicFiltersSelector1 = "PCTABLE_POLIZAPOLIZAESTADO";
         AssignAttri("", false, "AV31DynamicFiltersSelector1", AV31DynamicFiltersSelector1);
         EnableDisableFilters ();
         if (returnInSub) return;
         AV206PCTable_PolizaPolizaEstado2 = 1;
         AssignAttri("", false, "AV206PCTable_PolizaPolizaEstado2", StringUtil.LTrimStr( AV206PCTable_PolizaPolizaEstado2, 4, 0));
         AV32DynamicFiltersSelector2 = "PCTABLE_POLIZAPOLIZAESTADO";
         AssignAttri("", false, "AV32DynamicFiltersSelector2", AV32DynamicFiltersSelector2);
         CleanFiltersDynamic2 ();
         if (returnInSub) return;
         AV207PCTable_PolizaPolizaEstado3 = 1;
         AssignAttri("", false, "AV207PCTable_PolizaPolizaEstado3", StringUtil.LTrimStr( AV207PCTable_PolizaPolizaEstado3, 4, 0));
         AV33DynamicFiltersSelector3 = "PCTABLE_POLIZAPOLIZAESTADO";
         AssignAttri("", false, "AV33DynamicFiltersSelector3", AV33DynamicFiltersSelector3);
         CleanFiltersDynamic3 ();
         if (returnInSub) return;
         // The add button of row 1 passes 2 and the add button of row 2 passes 3, while each
         // remove button passes 3; row 3 has no add button here.
         imgAdddynamicfilters1_Jsonclick = "WWPDynFilterShow_AL('" + tblTabledynamicfilters_Internalname + "', 2, 0)";
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Jsonclick", imgAdddynamicfilters1_Jsonclick, true);
         imgRemovedynamicfilters1_Jsonclick = "WWPDynFilterHideLast_AL('" + tblTabledynamicfilters_Internalname + "', 3, 0)";
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Jsonclick", imgRemovedynamicfilters1_Jsonclick, true);
         imgAdddynamicfilters2_Jsonclick = "WWPDynFilterShow_AL('" + tblTabledynamicfilters_Internalname + "', 3, 0)";
         AssignProp("", false, imgAdddynamicfilters2_Internalname, "Jsonclick", imgAdddynamicfilters2_Jsonclick, true);
         imgRemovedynamicfilters2_Jsonclick = "WWPDynFilterHideLast_AL('" + tblTabledynamicfilters_Internalname + "', 3, 0)";
         AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Jsonclick", imgRemovedynamicfilters2_Jsonclick, true);
         imgRemovedynamicfilters3_Jsonclick = "WWPDynFilterHideLast_AL('" + tblTabledynamicfilters_Internalname + "', 3, 0)";
         AssignProp("", false, imgRemovedynamicfilters3_Internalname, "Jsonclick", imgRemovedynamicfilters3_Jsonclick, true);
         // The dropdown options control is bound to the grid through the grid's internal name.
         Ddo_grid_Gridinternalname = subGrid_Internalname;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
         Form.Caption = "Pólizas";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         // PrepareTransactionContext and LoadGridState run after the filter defaults are set and
         // before the order check, so the AV54OrderedBy tested below is whatever LoadGridState
         // leaves.
         PrepareTransactionContext ();
         if (returnInSub) return;
         LoadGridState ();
         if (returnInSub) return;
         // The order list is cleared and rebuilt on every request; its codes 1 to 14 are the
         // values AV54OrderedBy can hold.
         cmbavOrderedby.removeAllItems();
         cmbavOrderedby.addItem("1", "Fecha Emisión Ascendente", 0);
         cmbavOrderedby.addItem("2", "Fecha Emisión Descendente", 0);
         cmbavOrderedby.addItem("3", "Poliza ascendente", 0);
         cmbavOrderedby.addItem("4", "Poliza descendente", 0);
         cmbavOrderedby.addItem("5", "Vigencia Desde", 0);
         cmbavOrderedby.addItem("6", "Vigencia Hasta", 0);
         cmbavOrderedby.addItem("7", "Reaseguro facultativo", 0);
         cmbavOrderedby.addItem("8", "Estado", 0);
         cmbavOrderedby.addItem("9", "Rut Contratante", 0);
         cmbavOrderedby.addItem("10", "Contratante", 0);
         cmbavOrderedby.addItem("11", "Moneda", 0);
         cmbavOrderedby.addItem("12", "Participación", 0);
         cmbavOrderedby.addItem("13", "Renovación", 0);
         cmbavOrderedby.addItem("14", "Coaseguro", 0);
         // An order below 1 means no order has been chosen yet, so the grid falls back to code 1,
         // ascending issue date, and SetDdoSortedStatus runs only in that case.
         if ( AV54OrderedBy < 1 )
         {
            AV54OrderedBy = 1;
            AssignAttri("", false, "AV54OrderedBy", StringUtil.LTrimStr( AV54OrderedBy, 4, 0));
            SetDdoSortedStatus ();
            if (returnInSub) return;
         }
         // The text box for the order description is hidden.
         edtavOrdereddsc_Visible = 0;
         AssignProp("", false, edtavOrdereddsc_Internalname, "Visible", StringUtil.LTrimStr( edtavOrdereddsc_Visible, 5, 0), true);
         // The title settings icons are fetched into AV19DDO_TitleSettingsIcons.
         new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  AV19DDO_TitleSettingsIcons) ;
         // The column selector is pointed at the edit-columns button so its title control replaces
         // that button.
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( Gridpaginationbar_Rowsperpageselectedvalue, 9, 0));
      }
   }

}
