/*
 * Resets and restores the filter state of the polizas_dv grid page. Three routines show or hide
 * the date cells of a dynamic filter in row 3, depending on AV29DynamicFiltersOperator3.
 * ResetDynFilters and CleanFilters put the column filters and the dynamic filters back to their
 * defaults, then call EnableDisableFilters, the per-row CleanFiltersDynamic routines and
 * LoadDynamicFiltersValues to rebuild the filter controls. LoadGridState reads a saved grid state
 * and applies its ordering, filters, page size and current page. Each assignment is followed by
 * AssignAttri, AssignProp or SendProperty, and each sub-routine call by a returnInSub check, so an
 * early exit in a callee also ends its caller.
 */
using System;
using System.Web.UI;
using GeneXus;
using GeneXus.Service.Web.WebComponents;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class polizas_dv : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles the PolizaFechaEmision filter of row 3. It first hides cell3, to_cell3 and the
		/// middle label, then branches on AV29DynamicFiltersOperator3. Operators 0, 1 and 2 keep
		/// all three hidden and set AV213PCTable_PolizaPolizaFechaEmision3 to Gx_date. Operator 3
		/// clears the three classes and leaves the date unchanged. For example, operator 2 ends
		/// with every cell hidden and the date equal to Gx_date, while operator 5 ends with every
		/// cell hidden and the date untouched.
		/// </summary>
		protected void HideAndInitializeDynFiltersPCTable_PolizaPolizaFechaEmision( )
		{
			/* 'HIDEANDINITIALIZEDYNFILTERSPCTABLE_POLIZAPOLIZAFECHAEMISION' Routine */
			cellPctable_polizapolizafechaemision_cell3_Class = "Invisible" ;
			// Each class field is passed to AssignProp with the control's internal name right
			// after it changes, so the page gets the class now held in the field.
			AssignProp("", false, cellPctable_polizapolizafechaemision_cell3_Internalname, "Class", cellPctable_polizapolizafechaemision_cell3_Class, true);
			cellPctable_polizapolizafechaemision_to_cell3_Class = "Invisible" ;
			AssignProp("", false, cellPctable_polizapolizafechaemision_to_cell3_Internalname, "Class", cellPctable_polizapolizafechaemision_to_cell3_Class, true);
			lblPctable_polizapolizafechaemision_rangemiddletext_13_Class = "Invisible" ;
			AssignProp("", false, lblPctable_polizapolizafechaemision_rangemiddletext_13_Internalname, "Class", lblPctable_polizapolizafechaemision_rangemiddletext_13_Class, true);
			// The branches for 0, 1 and 2 are identical, and each one overwrites whatever date row
			// 3 held before with Gx_date.
			if ( AV29DynamicFiltersOperator3 == 0 )
			{
				// The date goes to AssignAttri as text formatted with the 99/99/9999 picture, not
				// as a DateTime value.
				AV213PCTable_PolizaPolizaFechaEmision3 = Gx_date;
				AssignAttri("", false, "AV213PCTable_PolizaPolizaFechaEmision3", context.localUtil.Format(AV213PCTable_PolizaPolizaFechaEmision3, "99/99/9999"));
			}
			else if ( AV29DynamicFiltersOperator3 == 1 )
			{
				AV213PCTable_PolizaPolizaFechaEmision3 = Gx_date;
				AssignAttri("", false, "AV213PCTable_PolizaPolizaFechaEmision3", context.localUtil.Format(AV213PCTable_PolizaPolizaFechaEmision3, "99/99/9999"));
			}
			else if ( AV29DynamicFiltersOperator3 == 2 )
			{
				AV213PCTable_PolizaPolizaFechaEmision3 = Gx_date;
				AssignAttri("", false, "AV213PCTable_PolizaPolizaFechaEmision3", context.localUtil.Format(AV213PCTable_PolizaPolizaFechaEmision3, "99/99/9999"));
			}
			else if ( AV29DynamicFiltersOperator3 == 3 )
			{
				// Only this branch removes Invisible. An empty class shows cell3, to_cell3 and the
				// middle label together, so the row displays both dates with the label between
				// them.
				cellPctable_polizapolizafechaemision_cell3_Class = "" ;
				AssignProp("", false, cellPctable_polizapolizafechaemision_cell3_Internalname, "Class", cellPctable_polizapolizafechaemision_cell3_Class, true);
				cellPctable_polizapolizafechaemision_to_cell3_Class = "" ;
				AssignProp("", false, cellPctable_polizapolizafechaemision_to_cell3_Internalname, "Class", cellPctable_polizapolizafechaemision_to_cell3_Class, true);
				lblPctable_polizapolizafechaemision_rangemiddletext_13_Class = "" ;
				AssignProp("", false, lblPctable_polizapolizafechaemision_rangemiddletext_13_Internalname, "Class", lblPctable_polizapolizafechaemision_rangemiddletext_13_Class, true);
			}
		}

		/// <summary>
		/// Same rule as HideAndInitializeDynFiltersPCTable_PolizaPolizaFechaEmision for the validity-from date of row 3: both range cells and the
		/// separator are hidden, and only operator 3 shows them again.
		/// </summary>
		protected void HideAndInitializeDynFiltersPCTable_PolizaPolizaVigenciaDesde( )
		{
			/* 'HIDEANDINITIALIZEDYNFILTERSPCTABLE_POLIZAPOLIZAVIGENCIADESDE' Routine */
			cellPctable_polizapolizavigenciadesde_cell3_Class = "Invisible" ;
			// Because everything starts hidden, any operator value outside 0 to 3 leaves all three
			// controls hidden and AV219PCTable_PolizaPolizaVigenciaDesde3 as it was.
			AssignProp("", false, cellPctable_polizapolizavigenciadesde_cell3_Internalname, "Class", cellPctable_polizapolizavigenciadesde_cell3_Class, true);
			cellPctable_polizapolizavigenciadesde_to_cell3_Class = "Invisible" ;
			AssignProp("", false, cellPctable_polizapolizavigenciadesde_to_cell3_Internalname, "Class", cellPctable_polizapolizavigenciadesde_to_cell3_Class, true);
			lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Class = "Invisible" ;
			AssignProp("", false, lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Internalname, "Class", lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Class, true);
			if ( AV29DynamicFiltersOperator3 == 0 )
			{
				AV219PCTable_PolizaPolizaVigenciaDesde3 = Gx_date;
				AssignAttri("", false, "AV219PCTable_PolizaPolizaVigenciaDesde3", context.localUtil.Format(AV219PCTable_PolizaPolizaVigenciaDesde3, "99/99/9999"));
			}
			else if ( AV29DynamicFiltersOperator3 == 1 )
			{
				AV219PCTable_PolizaPolizaVigenciaDesde3 = Gx_date;
				AssignAttri("", false, "AV219PCTable_PolizaPolizaVigenciaDesde3", context.localUtil.Format(AV219PCTable_PolizaPolizaVigenciaDesde3, "99/99/9999"));
			}
			else if ( AV29DynamicFiltersOperator3 == 2 )
			{
				AV219PCTable_PolizaPolizaVigenciaDesde3 = Gx_date;
				AssignAttri("", false, "AV219PCTable_PolizaPolizaVigenciaDesde3", context.localUtil.Format(AV219PCTable_PolizaPolizaVigenciaDesde3, "99/99/9999"));
			}
			else if ( AV29DynamicFiltersOperator3 == 3 )
			{
				// The three classes are cleared together. Showing to_cell3 without the middle
				// label, or the reverse, would need this branch split.
				cellPctable_polizapolizavigenciadesde_cell3_Class = "" ;
				AssignProp("", false, cellPctable_polizapolizavigenciadesde_cell3_Internalname, "Class", cellPctable_polizapolizavigenciadesde_cell3_Class, true);
				cellPctable_polizapolizavigenciadesde_to_cell3_Class = "" ;
				AssignProp("", false, cellPctable_polizapolizavigenciadesde_to_cell3_Internalname, "Class", cellPctable_polizapolizavigenciadesde_to_cell3_Class, true);
				lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Class = "" ;
				AssignProp("", false, lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Internalname, "Class", lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Class, true);
			}
		}

		/// <summary>
		/// Same rule as HideAndInitializeDynFiltersPCTable_PolizaPolizaFechaEmision for the validity-to date of row 3: operators 0 to 2 set today's date,
		/// and operator 3 shows the range cells.
		/// </summary>
		protected void HideAndInitializeDynFiltersPCTable_PolizaPolizaVigenciaHasta( )
		{
			/* 'HIDEANDINITIALIZEDYNFILTERSPCTABLE_POLIZAPOLIZAVIGENCIAHASTA' Routine */
			cellPctable_polizapolizavigenciahasta_cell3_Class = "Invisible" ;
			// Like the other two routines, this one only reads AV29DynamicFiltersOperator3, so it
			// must run after that operator holds its final value. Called earlier, it applies the
			// layout of the previous operator.
			AssignProp("", false, cellPctable_polizapolizavigenciahasta_cell3_Internalname, "Class", cellPctable_polizapolizavigenciahasta_cell3_Class, true);
			cellPctable_polizapolizavigenciahasta_to_cell3_Class = "Invisible" ;
			AssignProp("", false, cellPctable_polizapolizavigenciahasta_to_cell3_Internalname, "Class", cellPctable_polizapolizavigenciahasta_to_cell3_Class, true);
			lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Class = "Invisible" ;
			AssignProp("", false, lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Internalname, "Class", lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Class, true);
			if ( AV29DynamicFiltersOperator3 == 0 )
			{
				AV225PCTable_PolizaPolizaVigenciaHasta3 = Gx_date;
				AssignAttri("", false, "AV225PCTable_PolizaPolizaVigenciaHasta3", context.localUtil.Format(AV225PCTable_PolizaPolizaVigenciaHasta3, "99/99/9999"));
			}
			else if ( AV29DynamicFiltersOperator3 == 1 )
			{
				AV225PCTable_PolizaPolizaVigenciaHasta3 = Gx_date;
				AssignAttri("", false, "AV225PCTable_PolizaPolizaVigenciaHasta3", context.localUtil.Format(AV225PCTable_PolizaPolizaVigenciaHasta3, "99/99/9999"));
			}
			else if ( AV29DynamicFiltersOperator3 == 2 )
			{
				AV225PCTable_PolizaPolizaVigenciaHasta3 = Gx_date;
				AssignAttri("", false, "AV225PCTable_PolizaPolizaVigenciaHasta3", context.localUtil.Format(AV225PCTable_PolizaPolizaVigenciaHasta3, "99/99/9999"));
			}
			else if ( AV29DynamicFiltersOperator3 == 3 )
			{
				cellPctable_polizapolizavigenciahasta_cell3_Class = "" ;
				AssignProp("", false, cellPctable_polizapolizavigenciahasta_cell3_Internalname, "Class", cellPctable_polizapolizavigenciahasta_cell3_Class, true);
				cellPctable_polizapolizavigenciahasta_to_cell3_Class = "" ;
				AssignProp("", false, cellPctable_polizapolizavigenciahasta_to_cell3_Internalname, "Class", cellPctable_polizapolizavigenciahasta_to_cell3_Class, true);
				lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Class = "" ;
				AssignProp("", false, lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Internalname, "Class", lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Class, true);
			}
		}

		/// <summary>
		/// Resets dynamic filter rows 2 and 3 to disabled, status selector, operator 0 and status
		/// 1; CleanFiltersDynamic2 and CleanFiltersDynamic3 run after each row's values are set so they act on the reset values.
		/// </summary>
		protected void ResetDynFilters( )
		{
			// Numeric values are sent through StringUtil.LTrimStr with length 4 and no decimals.
			// Operator 0 goes out as "0" and status 1 as "1".
			AV24DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV24DynamicFiltersEnabled2", AV24DynamicFiltersEnabled2);
			AV32DynamicFiltersSelector2 = "PCTABLE_POLIZAPOLIZAESTADO";
			AssignAttri("", false, "AV32DynamicFiltersSelector2", AV32DynamicFiltersSelector2);
			AV28DynamicFiltersOperator2 = 0;
			AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
			AV206PCTable_PolizaPolizaEstado2 = 1;
			AssignAttri("", false, "AV206PCTable_PolizaPolizaEstado2", StringUtil.LTrimStr( AV206PCTable_PolizaPolizaEstado2, 4, 0));
			CleanFiltersDynamic2 ();
			// If CleanFiltersDynamic2 sets returnInSub, row 3 is not reset at all and keeps its
			// enabled flag, selector, operator and status.
			if (returnInSub) return;
			AV25DynamicFiltersEnabled3 = false;
			AssignAttri("", false, "AV25DynamicFiltersEnabled3", AV25DynamicFiltersEnabled3);
			AV33DynamicFiltersSelector3 = "PCTABLE_POLIZAPOLIZAESTADO";
			AssignAttri("", false, "AV33DynamicFiltersSelector3", AV33DynamicFiltersSelector3);
			AV29DynamicFiltersOperator3 = 0;
			AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
			AV207PCTable_PolizaPolizaEstado3 = 1;
			AssignAttri("", false, "AV207PCTable_PolizaPolizaEstado3", StringUtil.LTrimStr( AV207PCTable_PolizaPolizaEstado3, 4, 0));
			// CleanFiltersDynamic3 runs with operator 0 and status 1 already assigned, so any
			// routine it calls that reads AV29DynamicFiltersOperator3 sees operator 0.
			CleanFiltersDynamic3 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Fills AV51ManageFiltersData by running wwp_managefiltersloadsavedfilters. The call
		/// passes the key "polizas_dvFilters", a call template with a %1 placeholder, and the
		/// internal name of the dynamic filters table. Nothing else in this routine reads or
		/// changes the result.
		/// </summary>
		protected void LoadManageFilterData( )
		{
			/* 'LOADMANAGEFILTERDATA' Routine */
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "polizas_dvFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", tblTabledynamicfilters_Internalname, out  AV51ManageFiltersData) ;
		}

		/// <summary>
		/// Returns every filter to its default in a fixed order. Column filters come first, then
		/// the grid dropdown's set properties, then dynamic row 1, then EnableDisableFilters and
		/// ResetDynFilters for rows 2 and 3. The dynamic filters in the grid state are emptied
		/// last, and the filter controls are rebuilt from them. A returnInSub set by any callee
		/// stops the remaining steps.
		/// </summary>
		protected void CleanFilters( )
		{
			// Each date range is cleared by setting both its start and its _To end to
			// DateTime.MinValue, then sending each one in the 99/99/9999 format.
			AV259TFPCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
			AssignAttri("", false, "AV259TFPCTable_PolizaPolizaFechaEmision", context.localUtil.Format(AV259TFPCTable_PolizaPolizaFechaEmision, "99/99/9999"));
			AV260TFPCTable_PolizaPolizaFechaEmision_To = DateTime.MinValue;
			AssignAttri("", false, "AV260TFPCTable_PolizaPolizaFechaEmision_To", context.localUtil.Format(AV260TFPCTable_PolizaPolizaFechaEmision_To, "99/99/9999"));
			// Text filters have a free-text value and a _Sel value, and both are set to the empty
			// string so neither a typed filter nor a picked value remains.
			AV229TFPCTable_PolizaaPolizaNumero = "";
			AssignAttri("", false, "AV229TFPCTable_PolizaaPolizaNumero", AV229TFPCTable_PolizaaPolizaNumero);
			AV230TFPCTable_PolizaaPolizaNumero_Sel = "";
			AssignAttri("", false, "AV230TFPCTable_PolizaaPolizaNumero_Sel", AV230TFPCTable_PolizaaPolizaNumero_Sel);
			AV268TFPCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
			AssignAttri("", false, "AV268TFPCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(AV268TFPCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
			AV269TFPCTable_PolizaPolizaVigenciaDesde_To = DateTime.MinValue;
			AssignAttri("", false, "AV269TFPCTable_PolizaPolizaVigenciaDesde_To", context.localUtil.Format(AV269TFPCTable_PolizaPolizaVigenciaDesde_To, "99/99/9999"));
			AV270TFPCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
			AssignAttri("", false, "AV270TFPCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(AV270TFPCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
			AV271TFPCTable_PolizaPolizaVigenciaHasta_To = DateTime.MinValue;
			AssignAttri("", false, "AV271TFPCTable_PolizaPolizaVigenciaHasta_To", context.localUtil.Format(AV271TFPCTable_PolizaPolizaVigenciaHasta_To, "99/99/9999"));
			// Single-choice flags return to 0 and are sent with StringUtil.Str at width 1 and no
			// decimals. So 0 goes out as "0", while a two-digit value would not fit that width.
			AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel = 0;
			AssignAttri("", false, "AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel", StringUtil.Str( AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, 1, 0));
			// The multi-selection lists for status and participation are replaced with new empty
			// collections. Unlike the scalar fields, they are not followed by an AssignAttri call.
			AV256TFPCTable_PolizaPolizaEstado_Sels = new GxSimpleCollection<short>();
			AV233TFPCTable_PolizaContratanteCodIdentificador = "";
			AssignAttri("", false, "AV233TFPCTable_PolizaContratanteCodIdentificador", AV233TFPCTable_PolizaContratanteCodIdentificador);
			AV234TFPCTable_PolizaContratanteCodIdentificador_Sel = "";
			AssignAttri("", false, "AV234TFPCTable_PolizaContratanteCodIdentificador_Sel", AV234TFPCTable_PolizaContratanteCodIdentificador_Sel);
			AV235TFPCTable_PolizaContratanteNombreCompleto = "";
			AssignAttri("", false, "AV235TFPCTable_PolizaContratanteNombreCompleto", AV235TFPCTable_PolizaContratanteNombreCompleto);
			AV236TFPCTable_PolizaContratanteNombreCompleto_Sel = "";
			AssignAttri("", false, "AV236TFPCTable_PolizaContratanteNombreCompleto_Sel", AV236TFPCTable_PolizaContratanteNombreCompleto_Sel);
			AV243TFPCTable_PolizaMonedaCodigo = "";
			AssignAttri("", false, "AV243TFPCTable_PolizaMonedaCodigo", AV243TFPCTable_PolizaMonedaCodigo);
			AV244TFPCTable_PolizaMonedaCodigo_Sel = "";
			AssignAttri("", false, "AV244TFPCTable_PolizaMonedaCodigo_Sel", AV244TFPCTable_PolizaMonedaCodigo_Sel);
			AV261TFPCTable_PolizaPolizaParticipacion_Sels = new GxSimpleCollection<string>();
			AV265TFPCTable_PolizaPolizaRenovacion_Sel = 0;
			AssignAttri("", false, "AV265TFPCTable_PolizaPolizaRenovacion_Sel", StringUtil.Str( AV265TFPCTable_PolizaPolizaRenovacion_Sel, 1, 0));
			AV249TFPCTable_PolizaPolizaCoaseguro_Sel = 0;
			AssignAttri("", false, "AV249TFPCTable_PolizaPolizaCoaseguro_Sel", StringUtil.Str( AV249TFPCTable_PolizaPolizaCoaseguro_Sel, 1, 0));
			// SelectedValue_set, FilteredText_set and FilteredTextTo_set of Ddo_grid are emptied
			// one by one through SendProperty, so the dropdown no longer shows a selected value or
			// a typed from/to range.
			Ddo_grid_Selectedvalue_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			Ddo_grid_Filteredtext_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			Ddo_grid_Filteredtextto_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			// The first dynamic filter is not disabled, only reset to the status selector with
			// operator 0 and status 1, the same defaults ResetDynFilters gives rows 2 and 3.
			AV31DynamicFiltersSelector1 = "PCTABLE_POLIZAPOLIZAESTADO";
			AssignAttri("", false, "AV31DynamicFiltersSelector1", AV31DynamicFiltersSelector1);
			AV27DynamicFiltersOperator1 = 0;
			AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
			AV205PCTable_PolizaPolizaEstado1 = 1;
			AssignAttri("", false, "AV205PCTable_PolizaPolizaEstado1", StringUtil.LTrimStr( AV205PCTable_PolizaPolizaEstado1, 4, 0));
			// If EnableDisableFilters sets returnInSub, ResetDynFilters is skipped and the grid
			// state keeps its dynamic filters. Row 1 has already been reset by then.
			EnableDisableFilters ();
			if (returnInSub) return;
			ResetDynFilters ();
			if (returnInSub) return;
			// The dynamic filters in the grid state are cleared only after both EnableDisableFilters and ResetDynFilters have
			// reset the variables, so LoadDynamicFiltersValues afterwards rebuilds the UI from defaults rather than
			// from stale entries.
			AV40GridState.gxTpr_Dynamicfilters.Clear();
			LoadDynamicFiltersValues ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Restores the page from a WWPGridState XML document. It takes that document from the
		/// session under AV350Pgmname plus "GridState", or from the loadgridstate procedure when
		/// the session holds an empty string for that key. It then copies the ordering, rebuilds
		/// the sort markers and filters, and restores paging.
		/// </summary>
		protected void LoadGridState( )
		{
			/* 'LOADGRIDSTATE' Routine */
			if ( StringUtil.StrCmp(AV92Session.Get(AV350Pgmname+"GridState"), "") == 0 )
			{
				// The procedure is called with the same key that the session lookup used. Both
				// branches parse the text into AV40GridState with the WWPGridState root name.
				AV40GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( ""+AV350Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
			}
			else
			{
				AV40GridState.FromXml(AV92Session.Get(AV350Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
			}
			// The ordering is copied into AV54OrderedBy and AV56OrderedDsc before
			// SetDdoSortedStatus runs, so the sort indicators reflect the restored column and
			// direction.
			AV54OrderedBy = AV40GridState.gxTpr_Orderedby;
			AssignAttri("", false, "AV54OrderedBy", StringUtil.LTrimStr( AV54OrderedBy, 4, 0));
			AV56OrderedDsc = AV40GridState.gxTpr_Ordereddsc;
			AssignAttri("", false, "AV56OrderedDsc", AV56OrderedDsc);
			// Order matters: orders are applied first, then SetDdoSortedStatus and LoadColumnFiltersState run, then LoadDynamicFiltersValues rebuilds
			// the filter UI; only after that are page size and page restored, so the page number
			// is applied against the final row count.
			SetDdoSortedStatus ();
			if (returnInSub) return;
			LoadColumnFiltersState ();
			if (returnInSub) return;
			LoadDynamicFiltersValues ();
			if (returnInSub) return;
			// A page size that is empty or only spaces is skipped, and subGrid_Rows keeps its
			// current value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV40GridState.gxTpr_Pagesize))) )
			{
				// NumberUtil.Val reads the text with "." as the decimal separator, and the cast
				// drops any fraction. For example, "25" gives 25 rows, and the GRID_Rows hidden
				// field is written as "25" using NToC with length 6 and no decimals.
				subGrid_Rows = (int)(NumberUtil.Val( AV40GridState.gxTpr_Pagesize, "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
			}
			// This line runs whether or not a page size was present, so a state without a page
			// size still moves the grid to its saved page using the current row count.
			subgrid_gotopage( AV40GridState.gxTpr_Currentpage) ;
		}
	}

}
