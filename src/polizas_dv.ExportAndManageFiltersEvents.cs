/*
 * Handles three actions on a policy list page: exporting the grid to a downloadable file, reacting
 * to the filter-management dropdown (clear, save, manage or apply a saved filter set), and
 * clearing the date range of the third dynamic filter row. Each handler first changes server-side
 * state, such as the grid state object, the ordering and the filter variables. It then pushes the
 * changed values back to the browser through AssignAttri, AssignProp and
 * ajax_rsp_assign_sdt_attri, so the client combos and collections match the server. After every
 * subroutine call the handler checks returnInSub and stops at once if the called routine asked to
 * exit. Applying a saved filter follows a fixed order: clean, store and parse the XML, restore
 * ordering, then column filters, then dynamic filters, and finally reset the grid to its first
 * page.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Diagnostics;
using GeneXus.Reorg;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class polizas_dv : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Loads the grid state first and then runs the export procedure. The export procedure takes
      /// no filter arguments; it only returns a file name or an error message, and everything after
      /// it depends on which of the two comes back.
      /// </summary>
      protected void DoExport( )
      {
         /* 'DoExport' Routine */
         LoadGridState ();
         // If LoadGridState asked for an early exit, no export runs and none of the client updates
         // below are sent.
         if (returnInSub) return;
         // polizas_dvexport fills AV35ExcelFilename on success and AV34ErrorMessage otherwise. The
         // test below treats any non-empty file name as success, whatever the message holds.
         new polizas_dvexport(context ).execute(  out  AV35ExcelFilename, out  AV34ErrorMessage) ;
         if ( StringUtil.StrCmp(AV35ExcelFilename, "") != 0 )
         {
            // Sends the browser to the generated file through formatLink, then sets
            // context.wjLocDisableFrm to 0 once the navigation has been issued.
            CallWebObject(formatLink(AV35ExcelFilename) );
            context.wjLocDisableFrm = 0;
         }
         else
         {
            // An empty file name means failure. The message is queued for the page message list,
            // and the grid is neither refreshed nor moved to another page.
            GX_msglist.addItem(AV34ErrorMessage);
         }
         // From here each combo is republished the same way: CurrentValue is set from its
         // variable, and AssignProp sends the combo's JavaScript source as "Values". Numbers are
         // formatted with Str(v, 4, 0) and then trimmed, so an ordering of 3 becomes "   3" and
         // then "3".
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
         cmbavOrderedby.CurrentValue = StringUtil.Trim( StringUtil.Str( AV54OrderedBy, 4, 0));
         AssignProp("", false, cmbavOrderedby_Internalname, "Values", cmbavOrderedby.ToJavascriptSource(), true);
         // The participation and state multi-select collections are sent whole as SDT attributes
         // rather than as single values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV261TFPCTable_PolizaPolizaParticipacion_Sels", AV261TFPCTable_PolizaPolizaParticipacion_Sels);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV256TFPCTable_PolizaPolizaEstado_Sels", AV256TFPCTable_PolizaPolizaEstado_Sels);
         // Selector values are strings and are only right-trimmed. The same selector, operator and
         // state trio repeats for rows 2 and 3 below.
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV31DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV205PCTable_PolizaPolizaEstado1, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado1_Internalname, "Values", cmbavPctable_polizapolizaestado1.ToJavascriptSource(), true);
         // Row 2 follows the same pattern as row 1, with its own selector, operator and state
         // variables.
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV32DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV206PCTable_PolizaPolizaEstado2, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado2_Internalname, "Values", cmbavPctable_polizapolizaestado2.ToJavascriptSource(), true);
         // Row 3 follows the same pattern; its state combo is the last value this handler
         // publishes.
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV33DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV207PCTable_PolizaPolizaEstado3, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado3_Internalname, "Values", cmbavPctable_polizapolizaestado3.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Dispatches on Ddo_managefilters_Activeeventkey. Three reserved keys, "&lt;#Clean#&gt;",
      /// "&lt;#Save#&gt;" and "&lt;#Manage#&gt;", pick fixed actions. Any other key is taken as the
      /// name of a saved filter in the "polizas_dvFilters" collection.
      /// </summary>
      protected void Ddo_managefilters_Onoptionclicked( )
      {
         /* Ddo_managefilters_Onoptionclicked Routine */
         if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
         {
            // Clean branch: filters are cleaned, the grid goes back to its first page, and a full
            // Ajax refresh is requested, in that order.
            CleanFilters ();
            if (returnInSub) return;
            subgrid_firstpage( ) ;
            context.DoAjaxRefresh();
         }
         else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Save#>") == 0 )
         {
            // SaveGridState runs before the popup opens, so the stored state is the one shown on
            // screen. The popup receives two URL-encoded parameters joined by a comma: the
            // collection key and AV350Pgmname followed by "GridState".
            SaveGridState ();
            if (returnInSub) return;
            context.PopUp(formatLink("wwpbaseobjects.savefilteras.aspx") + "?" + UrlEncode(StringUtil.RTrim("polizas_dvFilters")) + "," + UrlEncode(StringUtil.RTrim(AV350Pgmname+"GridState")), new Object[] {});
            // Sets the execution step to 2 and sends it to the client as a one-character string,
            // since Str(2, 1, 0) gives "2". The Manage branch sets the same value.
            AV52ManageFiltersExecutionStep = 2;
            AssignAttri("", false, "AV52ManageFiltersExecutionStep", StringUtil.Str( AV52ManageFiltersExecutionStep, 1, 0));
            context.DoAjaxRefresh();
         }
         else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Manage#>") == 0 )
         {
            // Manage branch: only the collection key is passed, and the current grid state is not
            // saved first, unlike the Save branch.
            context.PopUp(formatLink("wwpbaseobjects.managefilters.aspx") + "?" + UrlEncode(StringUtil.RTrim("polizas_dvFilters")), new Object[] {});
            AV52ManageFiltersExecutionStep = 2;
            AssignAttri("", false, "AV52ManageFiltersExecutionStep", StringUtil.Str( AV52ManageFiltersExecutionStep, 1, 0));
            context.DoAjaxRefresh();
         }
         else
         {
            // Looks up the saved filter by the clicked key and returns its XML in
            // AV53ManageFiltersXml.
            new GeneXus.Programs.wwpbaseobjects.getfilterbyname(context ).execute(  "polizas_dvFilters",  Ddo_managefilters_Activeeventkey, out  AV53ManageFiltersXml) ;
            // The XML is right-trimmed before the emptiness test, so a result made only of spaces
            // also counts as a missing filter and only the message is queued.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53ManageFiltersXml)) )
            {
               GX_msglist.addItem("El filtro seleccionado no existe más.");
            }
            else
            {
               // CleanFilters runs before the saved XML is stored or parsed. If it exits early,
               // nothing from the saved set is applied and the shared tail below is skipped as
               // well.
               CleanFilters ();
               if (returnInSub) return;
               // The saved XML is first written as the page's current grid state under
               // AV350Pgmname plus "GridState", and then parsed into AV40GridState with the
               // "WWPGridState" root and the "PortalCorredores" namespace.
               new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV350Pgmname+"GridState",  AV53ManageFiltersXml) ;
               AV40GridState.FromXml(AV53ManageFiltersXml, null, "WWPGridState", "PortalCorredores");
               // Ordering is taken from the loaded state and pushed to the client before
               // SetDdoSortedStatus runs, so the order combo matches the applied set.
               AV54OrderedBy = AV40GridState.gxTpr_Orderedby;
               // LTrimStr(v, 4, 0) sends the order number without leading spaces, for example 12
               // becomes "12".
               AssignAttri("", false, "AV54OrderedBy", StringUtil.LTrimStr( AV54OrderedBy, 4, 0));
               AV56OrderedDsc = AV40GridState.gxTpr_Ordereddsc;
               AssignAttri("", false, "AV56OrderedDsc", AV56OrderedDsc);
               // The restore steps run in a fixed order: sort indicators, then column filters,
               // then dynamic filters. Each step checks returnInSub, so an early exit leaves the
               // later parts of the saved set unapplied.
               SetDdoSortedStatus ();
               if (returnInSub) return;
               LoadColumnFiltersState ();
               if (returnInSub) return;
               LoadDynamicFiltersValues ();
               if (returnInSub) return;
               // The grid returns to its first page before the refresh, so the restored filters
               // are shown from the start of the result set.
               subgrid_firstpage( ) ;
               context.DoAjaxRefresh();
            }
         }
         // Shared tail, run after every branch that does not exit early, including the
         // filter-not-found case and the Save and Manage popups. Beyond what DoExport sends, it
         // also publishes the columns selector and the manage-filters data.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
         cmbavOrderedby.CurrentValue = StringUtil.Trim( StringUtil.Str( AV54OrderedBy, 4, 0));
         AssignProp("", false, cmbavOrderedby_Internalname, "Values", cmbavOrderedby.ToJavascriptSource(), true);
         // Here the state collection is sent before the participation collection, the reverse of
         // DoExport; both are sent whole.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV256TFPCTable_PolizaPolizaEstado_Sels", AV256TFPCTable_PolizaPolizaEstado_Sels);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV261TFPCTable_PolizaPolizaParticipacion_Sels", AV261TFPCTable_PolizaPolizaParticipacion_Sels);
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV31DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV205PCTable_PolizaPolizaEstado1, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado1_Internalname, "Values", cmbavPctable_polizapolizaestado1.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV32DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV206PCTable_PolizaPolizaEstado2, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado2_Internalname, "Values", cmbavPctable_polizapolizaestado2.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV33DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV207PCTable_PolizaPolizaEstado3, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado3_Internalname, "Values", cmbavPctable_polizapolizaestado3.ToJavascriptSource(), true);
         // The columns selector and the manage-filters data go out last, so the client's filter
         // dropdown and column list reflect the state this handler leaves behind.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
      }

      /// <summary>
      /// Checks the selector of the third dynamic filter row. If it names one of three date fields,
      /// both bounds of that range are cleared, the matching hide-and-initialize routine runs, and
      /// the grid is refreshed. Any other selector value leaves every filter unchanged and skips
      /// the refresh; only the republishing at the end runs.
      /// </summary>
      protected void Dynamicfiltersoperator3_Click( )
      {
         /* 'ACTION FILTERRESET' Routine */
         if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
         {
            // DateTime.MinValue serves as the cleared date. Each cleared bound is sent to the
            // client formatted with the "99/99/9999" picture.
            AV213PCTable_PolizaPolizaFechaEmision3 = DateTime.MinValue;
            AssignAttri("", false, "AV213PCTable_PolizaPolizaFechaEmision3", context.localUtil.Format(AV213PCTable_PolizaPolizaFechaEmision3, "99/99/9999"));
            AV210PCTable_PolizaPolizaFechaEmision_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV210PCTable_PolizaPolizaFechaEmision_To3", context.localUtil.Format(AV210PCTable_PolizaPolizaFechaEmision_To3, "99/99/9999"));
            // Runs after both bounds are cleared and sent, so the routine works with the emptied
            // range. An early exit skips both the refresh and the republishing at the end.
            HideAndInitializeDynFiltersPCTable_PolizaPolizaFechaEmision ();
            if (returnInSub) return;
            // gxgrGrid_refresh takes every page variable by position: all three dynamic rows,
            // ordering, session, execution step, enabled flags, column filters, program name, grid
            // state and Gx_date. Row 3 is passed with its range already cleared. The argument
            // order must match the method's parameter list exactly, because many adjacent
            // parameters share a type.
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
         {
            // Same reset for the start-of-coverage date range of row 3: both bounds are set to
            // DateTime.MinValue and sent formatted.
            AV219PCTable_PolizaPolizaVigenciaDesde3 = DateTime.MinValue;
            AssignAttri("", false, "AV219PCTable_PolizaPolizaVigenciaDesde3", context.localUtil.Format(AV219PCTable_PolizaPolizaVigenciaDesde3, "99/99/9999"));
            AV216PCTable_PolizaPolizaVigenciaDesde_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV216PCTable_PolizaPolizaVigenciaDesde_To3", context.localUtil.Format(AV216PCTable_PolizaPolizaVigenciaDesde_To3, "99/99/9999"));
            HideAndInitializeDynFiltersPCTable_PolizaPolizaVigenciaDesde ();
            if (returnInSub) return;
            // The refresh call is identical to the first branch; only the cleared row 3 variables
            // differ in value.
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
         {
            // Same reset for the end-of-coverage date range of row 3, again clearing both bounds
            // before the matching hide routine runs.
            AV225PCTable_PolizaPolizaVigenciaHasta3 = DateTime.MinValue;
            AssignAttri("", false, "AV225PCTable_PolizaPolizaVigenciaHasta3", context.localUtil.Format(AV225PCTable_PolizaPolizaVigenciaHasta3, "99/99/9999"));
            AV222PCTable_PolizaPolizaVigenciaHasta_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV222PCTable_PolizaPolizaVigenciaHasta_To3", context.localUtil.Format(AV222PCTable_PolizaPolizaVigenciaHasta_To3, "99/99/9999"));
            HideAndInitializeDynFiltersPCTable_PolizaPolizaVigenciaHasta ();
            if (returnInSub) return;
            // The same full-argument refresh; any new page variable has to be added to all three
            // calls.
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         // Shared tail: only the three operator combos are republished here, not the selectors or
         // the state combos, followed by the columns selector, the manage-filters data and the
         // grid state.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
      }

   }

}
