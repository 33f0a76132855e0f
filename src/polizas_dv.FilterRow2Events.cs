/*
 * Handles the add and remove actions of the second dynamic filter row on a polizas list page, and
 * changes to its selector. Adding turns on the third row and swaps the row-2 add and remove
 * images. Removing turns row 2 off and runs the save, reset and load helpers while a removing flag
 * is set. Both actions then call gxgrGrid_refresh with the full set of filter, order, column and
 * session fields, and push combo values and structured state back to the client. The helper calls
 * share the returnInSub flag, and each caller here returns as soon as that flag is set.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Xml.Serialization;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class polizas_dv : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Per-row values for the three dynamic filter rows, where the suffix 1, 2 or 3 is the row
		/// number; each row has an operator and an estado value held as short.
		/// </summary>
		private short AV27DynamicFiltersOperator1 ;
		private short AV205PCTable_PolizaPolizaEstado1 ;
		private short AV28DynamicFiltersOperator2 ;
		private short AV206PCTable_PolizaPolizaEstado2 ;
		private short AV29DynamicFiltersOperator3 ;
		private short AV207PCTable_PolizaPolizaEstado3 ;
		/// <summary>
		/// Sort column and, with AV56OrderedDsc, sort direction; both go unchanged into each grid
		/// refresh call.
		/// </summary>
		private short AV54OrderedBy ;
		private short AV52ManageFiltersExecutionStep ;
		/// <summary>
		/// Single-choice column filter selections held as short, passed to the refresh alongside
		/// the other TF fields.
		/// </summary>
		private short AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel ;
		private short AV265TFPCTable_PolizaPolizaRenovacion_Sel ;
		private short AV249TFPCTable_PolizaPolizaCoaseguro_Sel ;
		/// <summary>
		/// Page size, passed as the first argument of every refresh call in this file.
		/// </summary>
		private int subGrid_Rows ;
		/// <summary>
		/// Visibility of the row-2 add and remove images as 0 for hidden and 1 for shown;
		/// AddDynamicFilters2 sets add to 0 and remove to 1.
		/// </summary>
		private int imgAdddynamicfilters2_Visible ;
		private int imgRemovedynamicfilters2_Visible ;
		private string AV350Pgmname ;
		/// <summary>
		/// Client-side control names, used as the target of each AssignProp call, one for each
		/// combo and image.
		/// </summary>
		private string cmbavDynamicfiltersselector1_Internalname ;
		private string cmbavDynamicfiltersoperator1_Internalname ;
		private string cmbavPctable_polizapolizaestado1_Internalname ;
		private string cmbavDynamicfiltersselector2_Internalname ;
		private string cmbavDynamicfiltersoperator2_Internalname ;
		private string cmbavPctable_polizapolizaestado2_Internalname ;
		private string cmbavDynamicfiltersselector3_Internalname ;
		private string cmbavDynamicfiltersoperator3_Internalname ;
		private string cmbavPctable_polizapolizaestado3_Internalname ;
		private string imgAdddynamicfilters2_Internalname ;
		private string imgRemovedynamicfilters2_Internalname ;
		/// <summary>
		/// Date filters for each row come in pairs, a start value and its _To end value, for
		/// FechaEmision, VigenciaDesde and VigenciaHasta, giving six dates for each of the three
		/// rows.
		/// </summary>
		private DateTime AV211PCTable_PolizaPolizaFechaEmision1 ;
		private DateTime AV208PCTable_PolizaPolizaFechaEmision_To1 ;
		private DateTime AV217PCTable_PolizaPolizaVigenciaDesde1 ;
		private DateTime AV214PCTable_PolizaPolizaVigenciaDesde_To1 ;
		private DateTime AV223PCTable_PolizaPolizaVigenciaHasta1 ;
		private DateTime AV220PCTable_PolizaPolizaVigenciaHasta_To1 ;
		private DateTime AV212PCTable_PolizaPolizaFechaEmision2 ;
		private DateTime AV209PCTable_PolizaPolizaFechaEmision_To2 ;
		private DateTime AV218PCTable_PolizaPolizaVigenciaDesde2 ;
		private DateTime AV215PCTable_PolizaPolizaVigenciaDesde_To2 ;
		private DateTime AV224PCTable_PolizaPolizaVigenciaHasta2 ;
		private DateTime AV221PCTable_PolizaPolizaVigenciaHasta_To2 ;
		private DateTime AV213PCTable_PolizaPolizaFechaEmision3 ;
		private DateTime AV210PCTable_PolizaPolizaFechaEmision_To3 ;
		private DateTime AV219PCTable_PolizaPolizaVigenciaDesde3 ;
		private DateTime AV216PCTable_PolizaPolizaVigenciaDesde_To3 ;
		private DateTime AV225PCTable_PolizaPolizaVigenciaHasta3 ;
		private DateTime AV222PCTable_PolizaPolizaVigenciaHasta_To3 ;
		/// <summary>
		/// TF range pairs for the same three dates, held apart from the dynamic row values and
		/// passed to the refresh after the column selector.
		/// </summary>
		private DateTime AV259TFPCTable_PolizaPolizaFechaEmision ;
		private DateTime AV260TFPCTable_PolizaPolizaFechaEmision_To ;
		private DateTime AV268TFPCTable_PolizaPolizaVigenciaDesde ;
		private DateTime AV269TFPCTable_PolizaPolizaVigenciaDesde_To ;
		private DateTime AV270TFPCTable_PolizaPolizaVigenciaHasta ;
		private DateTime AV271TFPCTable_PolizaPolizaVigenciaHasta_To ;
		private DateTime Gx_date ;
		private bool AV56OrderedDsc ;
		/// <summary>
		/// Whether rows 2 and 3 are active; both are passed to the refresh, so a change here alters
		/// the next query.
		/// </summary>
		private bool AV24DynamicFiltersEnabled2 ;
		private bool AV25DynamicFiltersEnabled3 ;
		/// <summary>
		/// AV30DynamicFiltersRemoving is held true by RemoveDynamicFilters2 while its helpers run,
		/// and is false again before its refresh.
		/// </summary>
		private bool AV26DynamicFiltersIgnoreFirst ;
		private bool AV30DynamicFiltersRemoving ;
		/// <summary>
		/// Early-exit signal shared with the helper routines; each caller in this file checks it
		/// after every helper call and returns immediately when it is set.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Per-row selector strings, shown in the selector combos, followed by each row's text
		/// filter values.
		/// </summary>
		private string AV31DynamicFiltersSelector1 ;
		private string AV193PCTable_PolizaaPolizaNumero1 ;
		private string AV202PCTable_PolizaMonedaCodigo1 ;
		private string AV196PCTable_PolizaContratanteCodIdentificador1 ;
		private string AV199PCTable_PolizaContratanteNombreCompleto1 ;
		private string AV32DynamicFiltersSelector2 ;
		private string AV194PCTable_PolizaaPolizaNumero2 ;
		private string AV203PCTable_PolizaMonedaCodigo2 ;
		private string AV197PCTable_PolizaContratanteCodIdentificador2 ;
		private string AV200PCTable_PolizaContratanteNombreCompleto2 ;
		private string AV33DynamicFiltersSelector3 ;
		private string AV195PCTable_PolizaaPolizaNumero3 ;
		private string AV204PCTable_PolizaMonedaCodigo3 ;
		private string AV198PCTable_PolizaContratanteCodIdentificador3 ;
		private string AV201PCTable_PolizaContratanteNombreCompleto3 ;
		private string AV180SesionId ;
		/// <summary>
		/// TF text filters in pairs: a typed value and a matching _Sel value, each passed
		/// separately to the refresh.
		/// </summary>
		private string AV229TFPCTable_PolizaaPolizaNumero ;
		private string AV230TFPCTable_PolizaaPolizaNumero_Sel ;
		private string AV233TFPCTable_PolizaContratanteCodIdentificador ;
		private string AV234TFPCTable_PolizaContratanteCodIdentificador_Sel ;
		private string AV235TFPCTable_PolizaContratanteNombreCompleto ;
		private string AV236TFPCTable_PolizaContratanteNombreCompleto_Sel ;
		private string AV243TFPCTable_PolizaMonedaCodigo ;
		private string AV244TFPCTable_PolizaMonedaCodigo_Sel ;
		/// <summary>
		/// Multi-value estado selection, passed whole to the refresh as a collection of shorts.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<short> AV256TFPCTable_PolizaPolizaEstado_Sels ;
		/// <summary>
		/// Combos for the three rows; each update sets CurrentValue from its field and then sends
		/// ToJavascriptSource under the control's internal name.
		/// </summary>
		private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersselector1 ;
		private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersoperator1 ;
		private GeneXus.WebControls.GXCombobox cmbavPctable_polizapolizaestado1 ;
		private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersselector2 ;
		private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersoperator2 ;
		private GeneXus.WebControls.GXCombobox cmbavPctable_polizapolizaestado2 ;
		private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersselector3 ;
		private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersoperator3 ;
		private GeneXus.WebControls.GXCombobox cmbavPctable_polizapolizaestado3 ;
		private GeneXus.Utils.GxSimpleCollection<string> AV261TFPCTable_PolizaPolizaParticipacion_Sels ;
		/// <summary>
		/// Structured objects that the add and remove handlers send back whole through
		/// ajax_rsp_assign_sdt_attri after refreshing.
		/// </summary>
		private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV51ManageFiltersData ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV7ColumnsSelector ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV40GridState ;

		/// <summary>
		/// Opens the third filter row from row 2's add image. It sets AV25DynamicFiltersEnabled3,
		/// hides the row-2 add image and shows its remove image, so row 2 then offers only removal.
		/// No filter value changes; the refresh gets the same values with the row-3 flag now true.
		/// </summary>
		protected void AddDynamicFilters2( )
		{
			AV25DynamicFiltersEnabled3 = true;
			AssignAttri("", false, "AV25DynamicFiltersEnabled3", AV25DynamicFiltersEnabled3);
			// Visibility is sent as text; LTrimStr(0, 5, 0) yields "0" and the later 1 yields "1".
			imgAdddynamicfilters2_Visible = 0;
			AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( imgAdddynamicfilters2_Visible, 5, 0), true);
			imgRemovedynamicfilters2_Visible = 1;
			AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( imgRemovedynamicfilters2_Visible, 5, 0), true);
			// Both refresh calls in this file pass the same argument list in the same order; any
			// change to the filter fields has to keep both matching the gxgrGrid_refresh
			// parameters.
			gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
			// After the refresh, each operator combo is set from its field; Str(value, 4, 0) pads
			// to width 4 and Trim strips the padding, so operator 2 is sent as "2".
			// ToJavascriptSource sends the option list together with the current value.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Column selector, saved filter list and grid state are sent after the refresh, so the
			// client holds them as they stand once it returns.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
		}

		/// <summary>
		/// Removes filter row 2. It disables the row, then calls SaveDynFiltersState,
		/// ResetDynFilters and LoadDynamicFiltersValues in that order with
		/// AV30DynamicFiltersRemoving true, clears the flag and refreshes the grid.
		/// </summary>
		protected void RemoveDynamicFilters2( )
		{
			// The removing flag is set and sent before the helpers run, so all three see it as
			// true; it is cleared only after the third one returns.
			AV30DynamicFiltersRemoving = true;
			AssignAttri("", false, "AV30DynamicFiltersRemoving", AV30DynamicFiltersRemoving);
			AV24DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV24DynamicFiltersEnabled2", AV24DynamicFiltersEnabled2);
			SaveDynFiltersState ();
			// Any helper can set returnInSub. The method then stops at once, skipping the refresh
			// and the combo updates and leaving AV30DynamicFiltersRemoving true on both server and
			// client.
			if (returnInSub) return;
			ResetDynFilters ();
			if (returnInSub) return;
			LoadDynamicFiltersValues ();
			if (returnInSub) return;
			AV30DynamicFiltersRemoving = false;
			AssignAttri("", false, "AV30DynamicFiltersRemoving", AV30DynamicFiltersRemoving);
			// Here AV24DynamicFiltersEnabled2 and AV30DynamicFiltersRemoving are both false, so
			// the refresh runs with row 2 off and no removal in progress.
			gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
			// Grid state is sent straight after the refresh, ahead of the combos, and is not
			// repeated at the end as it is in AddDynamicFilters2.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
			// All nine row combos are rewritten from their fields as the helpers left them, not
			// only row 2's. Selectors are strings, so only trailing blanks are cut, while operator
			// and estado shorts go through Str and Trim.
			cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV32DynamicFiltersSelector2);
			AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			// Estado is a short like the operators, so a value of 3 is sent as "3".
			cmbavPctable_polizapolizaestado2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV206PCTable_PolizaPolizaEstado2, 4, 0));
			AssignProp("", false, cmbavPctable_polizapolizaestado2_Internalname, "Values", cmbavPctable_polizapolizaestado2.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV33DynamicFiltersSelector3);
			AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			cmbavPctable_polizapolizaestado3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV207PCTable_PolizaPolizaEstado3, 4, 0));
			AssignProp("", false, cmbavPctable_polizapolizaestado3_Internalname, "Values", cmbavPctable_polizapolizaestado3.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV31DynamicFiltersSelector1);
			AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavPctable_polizapolizaestado1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV205PCTable_PolizaPolizaEstado1, 4, 0));
			AssignProp("", false, cmbavPctable_polizapolizaestado1_Internalname, "Values", cmbavPctable_polizapolizaestado1.ToJavascriptSource(), true);
			// Column selector and saved filter list are sent last, after every combo has been
			// updated.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
		}

		/// <summary>
		/// Handles a change of the row-2 selector. It resets the row-2 operator to 0, runs CleanFiltersDynamic2,
		/// then sends the operator combo. The combo is sent last so it reflects any value CleanFiltersDynamic2
		/// leaves. If CleanFiltersDynamic2 exits early, the combo is not updated, although the reset to 0 has
		/// already reached the client.
		/// </summary>
		protected void Dynamicfiltersselector2_Click( )
		{
			AV28DynamicFiltersOperator2 = 0;
			AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
			CleanFiltersDynamic2 ();
			if (returnInSub) return;
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
		}
	}
}
