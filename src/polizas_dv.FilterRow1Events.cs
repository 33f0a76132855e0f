/*
 * Handles three client-side events of the policy grid's dynamic filters: removing a filter row,
 * changing the first row's field selector, and changing the first row's operator. Each handler
 * changes page variables and sends each change back to the browser with AssignAttri or AssignProp.
 * It calls helper subroutines that can set returnInSub, and checks that flag after each call to
 * stop the handler early. The remove and operator handlers then call gxgrGrid_refresh with the
 * full set of filter, ordering, column and state variables. Finally they push the combo boxes and
 * the structured values (columns selector, manage-filters data, grid state) to the client.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.polizas;
using GeneXus.XMLSerializable;
namespace GeneXus.Programs {
   public partial class polizas_dv : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Handles removal of a dynamic filter row. Both flags stay true while SaveDynFiltersState, ResetDynFilters and LoadDynamicFiltersValues
      /// run, and the grid refresh passes them along, so that refresh reads the filter rows as
      /// being rebuilt after a removal. They are cleared again before the refresh, so the refresh
      /// gets false for both.
      /// </summary>
      protected void RemoveDynamicFilters1( )
      {
         // AssignAttri queues the new value for the Ajax response under the variable's name, so
         // the browser copy of each flag matches the server value from this point on.
         AV30DynamicFiltersRemoving = true;
         AssignAttri("", false, "AV30DynamicFiltersRemoving", AV30DynamicFiltersRemoving);
         AV26DynamicFiltersIgnoreFirst = true;
         AssignAttri("", false, "AV26DynamicFiltersIgnoreFirst", AV26DynamicFiltersIgnoreFirst);
         // The subroutines run in a fixed order: save the current rows, reset them, then load
         // values back. After each one returnInSub is checked, and if it is set the handler
         // returns at once. On that path both flags are left true, no refresh happens and no combo
         // values are sent.
         SaveDynFiltersState( ) ;
         if (returnInSub) return;
         ResetDynFilters( ) ;
         if (returnInSub) return;
         LoadDynamicFiltersValues( ) ;
         if (returnInSub) return;
         // Both flags are cleared, and the cleared values sent to the client, only on the path
         // where all three subroutines finished without setting returnInSub.
         AV30DynamicFiltersRemoving = false;
         AssignAttri("", false, "AV30DynamicFiltersRemoving", AV30DynamicFiltersRemoving);
         AV26DynamicFiltersIgnoreFirst = false;
         AssignAttri("", false, "AV26DynamicFiltersIgnoreFirst", AV26DynamicFiltersIgnoreFirst);
         // Arguments are positional and must match the refresh signature. Each of the three filter
         // rows uses the same layout: selector, operator, then eleven values ending with the
         // contracting party's name. Ordering, session, manage-filters step and the row 2 and row
         // 3 enabled flags follow, then the columns selector and the column-level filters. Adding
         // a filter field therefore means inserting it at the same position in every refresh call
         // in this file.
         gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         // The grid state is a structured value, so it is sent with ajax_rsp_assign_sdt_attri
         // rather than AssignAttri, after the refresh and with its value as it stands then.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
         // Every dynamic-filter combo is set from its variable and sent whole through its Values
         // property, so the browser's selections match the rows as loaded by
         // LoadDynamicFiltersValues. Selector values are string codes and are only right-trimmed.
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV32DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         // Operators are numbers. Str with length 4 and no decimals gives a right-aligned string,
         // which Trim strips: operator 0 becomes "   0", then "0", which is the form compared with
         // the combo's item values.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Policy status is numeric too and gets the same Str and Trim formatting as the operators
         // before it is selected in its combo.
         cmbavPctable_polizapolizaestado2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV206PCTable_PolizaPolizaEstado2, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado2_Internalname, "Values", cmbavPctable_polizapolizaestado2.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV33DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV207PCTable_PolizaPolizaEstado3, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado3_Internalname, "Values", cmbavPctable_polizapolizaestado3.ToJavascriptSource(), true);
         // Row 1 is sent after rows 2 and 3. Each combo is assigned on its own, so the order of
         // these blocks does not change the result.
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV31DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV205PCTable_PolizaPolizaEstado1, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado1_Internalname, "Values", cmbavPctable_polizapolizaestado1.ToJavascriptSource(), true);
         // The columns selector and the manage-filters data are sent as structured values as well,
         // even though this method does not assign either of them directly.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
      }

      /// <summary>
      /// Runs when the first row's field selector changes. It does not refresh the grid; it only
      /// resets the operator and lets EnableDisableFilters adjust the page.
      /// </summary>
      protected void Dynamicfiltersselector1_Click( )
      {
         // The operator is reset to 0, so an operator chosen for the previous field does not carry
         // over. LTrimStr with length 4 and no decimals sends it as "0".
         AV27DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
         // EnableDisableFilters runs after the reset, so it starts from operator 0 and may change the operator
         // again. That is why the combo is updated only after it returns.
         EnableDisableFilters ();
         // If EnableDisableFilters sets returnInSub, the operator combo is not updated and keeps
         // the value the browser last showed.
         if (returnInSub) return;
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs when the first row's operator changes. Only the three date-range selectors (emission
      /// date, validity start, validity end) clear values and refresh the grid. For any other
      /// selector the handler goes straight to sending the operator combos and structured values,
      /// with no refresh.
      /// </summary>
      protected void Dynamicfiltersoperator1_Click( )
      {
         // StrCmp returns 0 only on an exact match of the selector code, so the branches are
         // exclusive and at most one runs.
         if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
         {
            // Both ends of the emission-date range are set to DateTime.MinValue, so a range
            // entered under the previous operator does not filter the refreshed grid. Each date is
            // sent formatted with the 99/99/9999 picture.
            AV211PCTable_PolizaPolizaFechaEmision1 = DateTime.MinValue;
            AssignAttri("", false, "AV211PCTable_PolizaPolizaFechaEmision1", context.localUtil.Format(AV211PCTable_PolizaPolizaFechaEmision1, "99/99/9999"));
            AV208PCTable_PolizaPolizaFechaEmision_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV208PCTable_PolizaPolizaFechaEmision_To1", context.localUtil.Format(AV208PCTable_PolizaPolizaFechaEmision_To1, "99/99/9999"));
            // EnableDisablePCTable_PolizaPolizaFechaEmisionFilters runs after both dates are cleared and before the refresh. If it sets
            // returnInSub, the handler stops with no refresh and the combos are not sent.
            EnableDisablePCTable_PolizaPolizaFechaEmisionFilters ();
            if (returnInSub) return;
            // This refresh receives the two cleared emission dates. Every other argument is the
            // same as in the removal handler's call.
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
         {
            // This branch does the same for the start of validity range: both ends are cleared and
            // EnableDisablePCTable_PolizaPolizaVigenciaDesdeFilters runs before the refresh.
            AV217PCTable_PolizaPolizaVigenciaDesde1 = DateTime.MinValue;
            AssignAttri("", false, "AV217PCTable_PolizaPolizaVigenciaDesde1", context.localUtil.Format(AV217PCTable_PolizaPolizaVigenciaDesde1, "99/99/9999"));
            AV214PCTable_PolizaPolizaVigenciaDesde_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV214PCTable_PolizaPolizaVigenciaDesde_To1", context.localUtil.Format(AV214PCTable_PolizaPolizaVigenciaDesde_To1, "99/99/9999"));
            EnableDisablePCTable_PolizaPolizaVigenciaDesdeFilters ();
            if (returnInSub) return;
            // Same argument list as the other refresh calls; only the cleared validity start range
            // differs from the values the grid last used.
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
         {
            // This branch does the same for the end of validity range: both ends are cleared and
            // EnableDisablePCTable_PolizaPolizaVigenciaHastaFilters runs before the refresh.
            AV223PCTable_PolizaPolizaVigenciaHasta1 = DateTime.MinValue;
            AssignAttri("", false, "AV223PCTable_PolizaPolizaVigenciaHasta1", context.localUtil.Format(AV223PCTable_PolizaPolizaVigenciaHasta1, "99/99/9999"));
            AV220PCTable_PolizaPolizaVigenciaHasta_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV220PCTable_PolizaPolizaVigenciaHasta_To1", context.localUtil.Format(AV220PCTable_PolizaPolizaVigenciaHasta_To1, "99/99/9999"));
            EnableDisablePCTable_PolizaPolizaVigenciaHastaFilters ();
            if (returnInSub) return;
            // Same argument list again, now with the validity end range cleared.
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         // Reached after any of the three branches, or directly when no branch matched. It is not
         // reached if one of the enable/disable subroutines set returnInSub. The operator combos
         // of all three rows are sent, not only row 1's.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The columns selector, manage-filters data and grid state are sent on every path that
         // reaches here, including the one with no refresh, so the client always gets their
         // current server values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
      }

   }

}
