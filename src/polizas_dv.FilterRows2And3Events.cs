/*
 * Holds three event handlers for the second and third rows of a three-row dynamic filter panel on
 * the polizas_dv grid page. Each handler changes the page's shared AV fields and mirrors every
 * change to the client with AssignAttri, AssignProp or ajax_rsp_assign_sdt_attri. Two of the
 * handlers then re-run the grid through gxgrGrid_refresh, passing the whole filter state. After
 * each sub-routine call the shared returnInSub flag is checked; when it is set, the handler stops
 * at once and skips its later steps. The order is always: set the values, run the sub-routines,
 * refresh the grid, then sync the combos and structured data.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs
{
   public partial class polizas_dv : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fires when the row-2 operator changes. It only acts when the row-2 selector names one of
      /// three date-range filters: it clears that range, runs the matching inline-enable routine
      /// and refreshes the grid. For any other selector value, such as estado or numero, nothing is
      /// cleared and nothing is refreshed here. In that case only the combo and structured-data
      /// sync at the end runs.
      /// </summary>
      protected void Dynamicfiltersoperator2_Click( )
      {
         // StrCmp returns 0 only on an exact match. The three branches are exclusive, so at most
         // one range is cleared per click.
         if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
         {
            // DateTime.MinValue serves as the empty date. Both the from and to bounds are reset,
            // so no half-open range survives a change of operator.
            AV212PCTable_PolizaPolizaFechaEmision2 = DateTime.MinValue;
            // The "99/99/9999" picture formats the cleared date for the client. Without this
            // AssignAttri, the browser would keep showing the old bound even though the server
            // value is empty.
            AssignAttri("", false, "AV212PCTable_PolizaPolizaFechaEmision2", context.localUtil.Format(AV212PCTable_PolizaPolizaFechaEmision2, "99/99/9999"));
            AV209PCTable_PolizaPolizaFechaEmision_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV209PCTable_PolizaPolizaFechaEmision_To2", context.localUtil.Format(AV209PCTable_PolizaPolizaFechaEmision_To2, "99/99/9999"));
            // This runs only after both bounds are cleared, so the routine works with an empty
            // range.
            EnableDynamicFiltersInline_PolizaPolizaFechaEmision2 ();
            // If the sub-routine set returnInSub, the handler returns here. That skips the grid
            // refresh and also the combo sync at the end of the method.
            if (returnInSub) return;
            // The arguments are positional and must stay in this order. They are the rows 1 to 3
            // selectors, operators and values; then ordering, session id, filter-manager step, the
            // enabled flags and the column selector; then the TF column filters, program name,
            // grid state, the ignore-first and removing flags, and the current date. The same list
            // appears in every refresh call in this class.
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
         {
            // Same pattern as the emission-date branch, here for the VigenciaDesde range: both
            // bounds go back to MinValue and are echoed to the client in the "99/99/9999" format.
            AV218PCTable_PolizaPolizaVigenciaDesde2 = DateTime.MinValue;
            AssignAttri("", false, "AV218PCTable_PolizaPolizaVigenciaDesde2", context.localUtil.Format(AV218PCTable_PolizaPolizaVigenciaDesde2, "99/99/9999"));
            AV215PCTable_PolizaPolizaVigenciaDesde_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV215PCTable_PolizaPolizaVigenciaDesde_To2", context.localUtil.Format(AV215PCTable_PolizaPolizaVigenciaDesde_To2, "99/99/9999"));
            // This runs after both VigenciaDesde bounds are cleared. A set returnInSub stops the
            // handler before the refresh.
            EnableDynamicFiltersInline_PolizaPolizaVigenciaDesde2 ();
            if (returnInSub) return;
            // Refreshes the grid with the cleared VigenciaDesde bounds in their positional slots.
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
         {
            // Same pattern for the VigenciaHasta range. For example, if the selector is
            // "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA", only the AV224 and AV221 fields are reset.
            AV224PCTable_PolizaPolizaVigenciaHasta2 = DateTime.MinValue;
            AssignAttri("", false, "AV224PCTable_PolizaPolizaVigenciaHasta2", context.localUtil.Format(AV224PCTable_PolizaPolizaVigenciaHasta2, "99/99/9999"));
            AV221PCTable_PolizaPolizaVigenciaHasta_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV221PCTable_PolizaPolizaVigenciaHasta_To2", context.localUtil.Format(AV221PCTable_PolizaPolizaVigenciaHasta_To2, "99/99/9999"));
            // This runs after both VigenciaHasta bounds are cleared. A set returnInSub stops the
            // handler before the refresh.
            EnableDynamicFiltersInline_PolizaPolizaVigenciaHasta2 ();
            if (returnInSub) return;
            // Refreshes the grid with the cleared VigenciaHasta bounds in their positional slots.
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         // All three operator combos are re-synced from their fields whichever branch ran,
         // including rows 1 and 3, which this handler does not change. Str(value, 4, 0) pads the
         // value to width 4 with no decimals, and Trim removes the padding, so operator 2 becomes
         // "2".
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
         // ToJavascriptSource serialises the combo, and AssignProp sends it as the "Values"
         // property so the client redraws the control with the current selection.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The three structured values are sent after the branches, so the client gets their
         // server values as they stand after any refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
      }

      /// <summary>
      /// Removes filter row 3 from the panel. It disables the row, then runs the save, reset and
      /// load sub-routines in that order, clears the removing flag and refreshes the grid. It then
      /// syncs the selector, operator and estado combos of all three rows and re-sends the
      /// structured data.
      /// </summary>
      protected void RemoveDynamicFilters3( )
      {
         // This flag is set and sent to the client before any sub-routine runs. That way SaveDynFiltersState,
         // ResetDynFilters and LoadDynamicFiltersValues all run with it true.
         AV30DynamicFiltersRemoving = true;
         // The flag is pushed to the client right away, so the client copy matches while the
         // sub-routines run.
         AssignAttri("", false, "AV30DynamicFiltersRemoving", AV30DynamicFiltersRemoving);
         // Row 3 is disabled before SaveDynFiltersState, so all three sub-routines run with row 3
         // already off.
         AV25DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV25DynamicFiltersEnabled3", AV25DynamicFiltersEnabled3);
         // The order matters: save comes first, then reset, then load, and each runs only if the
         // one before did not set returnInSub.
         SaveDynFiltersState ();
         // On an early return from any of the three sub-routines, AV30DynamicFiltersRemoving stays
         // true on the server and the client, and no refresh or combo sync takes place.
         if (returnInSub) return;
         ResetDynFilters ();
         if (returnInSub) return;
         LoadDynamicFiltersValues ();
         if (returnInSub) return;
         // The flag is cleared only after all three sub-routines return normally, and before the
         // refresh, so gxgrGrid_refresh receives false.
         AV30DynamicFiltersRemoving = false;
         AssignAttri("", false, "AV30DynamicFiltersRemoving", AV30DynamicFiltersRemoving);
         // Same positional argument list as in Dynamicfiltersoperator2_Click, now carrying the values the sub-routines
         // left behind.
         gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         // GridState is sent straight after the refresh, so the client sees the state that matches
         // the rows just loaded.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
         // The combos of every row are re-synced, not just row 3, because LoadDynamicFiltersValues
         // may have changed any row's values. Selectors are strings and only need trailing spaces
         // removed with RTrim.
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV32DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // The estado combos hold numbers and use the same width-4, zero-decimal format as the
         // operators. For example, estado 1 is sent as "1".
         cmbavPctable_polizapolizaestado2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV206PCTable_PolizaPolizaEstado2, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado2_Internalname, "Values", cmbavPctable_polizapolizaestado2.ToJavascriptSource(), true);
         // The row-3 selector is re-synced even though row 3 is now disabled, so the client
         // control holds whatever value the sub-routines left.
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV33DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV207PCTable_PolizaPolizaEstado3, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado3_Internalname, "Values", cmbavPctable_polizapolizaestado3.ToJavascriptSource(), true);
         // Row 1 is synced last among the combos; the order of these AssignProp calls has no
         // dependency between them.
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV31DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV205PCTable_PolizaPolizaEstado1, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado1_Internalname, "Values", cmbavPctable_polizapolizaestado1.ToJavascriptSource(), true);
         // ColumnsSelector and ManageFiltersData are sent at the end. GridState is not repeated
         // here because it was already sent after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
      }

      /// <summary>
      /// Resets the row-3 operator to 0, then runs CleanFiltersDynamic3, then syncs the combo.
      /// </summary>
      protected void Dynamicfiltersselector3_Click( )
      {
         // Zero is set before CleanFiltersDynamic3 so the sub-routine sees the reset operator. An early return
         // from CleanFiltersDynamic3 leaves the value at 0 on the server and client, but skips the combo sync.
         AV29DynamicFiltersOperator3 = 0;
         // LTrimStr(value, 4, 0) turns 0 into "0", the text the client-side field expects for this
         // numeric variable.
         AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
         // Unlike the other handlers, this path does not call gxgrGrid_refresh directly. Any
         // refresh depends on what CleanFiltersDynamic3 does.
         CleanFiltersDynamic3 ();
         if (returnInSub) return;
         // The combo is updated from the variable after CleanFiltersDynamic3, so it reflects any value CleanFiltersDynamic3
         // assigned rather than assuming it is still 0.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
         // AssignProp re-sends the operator-3 combo's "Values" so the client selection matches the
         // server field after CleanFiltersDynamic3.
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
      }

   }

}
