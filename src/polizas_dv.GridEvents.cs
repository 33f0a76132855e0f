/*
 * Runs the server side of a paged, filterable grid page: pagination clicks, page-size changes,
 * sort and filter choices from the column dropdown, column-selector changes, per-row loading, and
 * turning on the second dynamic filter row. Each handler first updates page-level variables such
 * as the sort order, the column filters, the dynamic filter operators and the page size. It echoes
 * them to the browser through AssignAttri, AssignProp or ajax_rsp_assign_sdt_attri. It then moves
 * the grid to a page, asks for an AJAX refresh, or calls gxgrGrid_refresh with the whole filter
 * set. The sort handlers share the returnInSub flag that SetDdoSortedStatus can raise to end them
 * early. Most handlers finish by re-sending the combos and collections, so the browser's copies
 * match the server after the grid reloads.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Mail.Message;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security.Exceptions;
using GeneXus.Security.Http;
using GeneXus.Security.Internal.Core;
using GeneXus.Security.Internal.Interfaces;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Windows.Security;
using GeneXus.XML;
using System;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Data.Common;


namespace GeneXus.Programs
{
	public partial class polizas_dv : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gridpaginationbar_Selectedpage holds either the literal "Previous" or "Next", or a page
		/// number as text, and each case goes to its own paging routine.
		/// </summary>
		protected void Gridpaginationbar_Changepage( )
		{
			if (StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0)
			{
				subgrid_previouspage( ) ;
			}
			else if (StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0)
			{
				subgrid_nextpage( ) ;
			}
			else
			{
				// NumberUtil.Val parses the text with "." as the decimal separator, and the cast
				// to int truncates, so "3" goes to page 3 and "2.7" would go to page 2.
				AV57PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, ".")) ;
				subgrid_gotopage( AV57PageToGo) ;
			}
		}

		/// <summary>
		/// Stores the chosen page size and writes it to the GRID_Rows hidden field as a
		/// left-trimmed integer of up to six digits, so 25 becomes "25". It then jumps to the first
		/// page, because the current page index was counted with the old size.
		/// </summary>
		protected void Gridpaginationbar_Changerowsperpage( )
		{
			subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
			subgrid_firstpage( ) ;
		}

		/// <summary>
		/// Dispatches on Ddo_grid_Activeeventkey: the two order keys change the sort, the filter
		/// key updates the filter of the column named in Ddo_grid_Selectedcolumn, and every other
		/// key only reaches the combo sync at the end.
		/// </summary>
		protected void Ddo_grid_Onoptionclicked( )
		{
			if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
			{
				// For sorting, the selected value is the sort option number, parsed and narrowed
				// to short. The direction comes only from the key: it is descending when the key
				// is exactly "<#OrderDSC#>" and ascending otherwise.
				AV54OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
				AssignAttri("", false, "AV54OrderedBy", StringUtil.LTrimStr( AV54OrderedBy, 4, 0));
				AV56OrderedDsc = (StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0);
				AssignAttri("", false, "AV56OrderedDsc", AV56OrderedDsc);
				// SetDdoSortedStatus runs before the page reset. If it sets returnInSub, the handler stops here,
				// and neither the page reset nor the combo sync at the end runs.
				SetDdoSortedStatus ();
				if (returnInSub) return;
				// A new order starts the listing again from its first page.
				subgrid_firstpage( ) ;
			}
			else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
			{
				// Date columns take a from and a to value. Each value is parsed with CToD and
				// echoed back formatted as "99/99/9999", so the browser shows the value the server
				// actually parsed.
				if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaFechaEmision") == 0 )
				{
					AV259TFPCTable_PolizaPolizaFechaEmision = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV259TFPCTable_PolizaPolizaFechaEmision", context.localUtil.Format(AV259TFPCTable_PolizaPolizaFechaEmision, "99/99/9999"));
					AV260TFPCTable_PolizaPolizaFechaEmision_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV260TFPCTable_PolizaPolizaFechaEmision_To", context.localUtil.Format(AV260TFPCTable_PolizaPolizaFechaEmision_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaaPolizaNumero") == 0 )
				{
					// Text columns keep two values from the dropdown: the typed text, and the
					// value picked from the list in the _Sel variable.
					AV229TFPCTable_PolizaaPolizaNumero = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV229TFPCTable_PolizaaPolizaNumero", AV229TFPCTable_PolizaaPolizaNumero);
					AV230TFPCTable_PolizaaPolizaNumero_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV230TFPCTable_PolizaaPolizaNumero_Sel", AV230TFPCTable_PolizaaPolizaNumero_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaVigenciaDesde") == 0 )
				{
					AV268TFPCTable_PolizaPolizaVigenciaDesde = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV268TFPCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(AV268TFPCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
					AV269TFPCTable_PolizaPolizaVigenciaDesde_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV269TFPCTable_PolizaPolizaVigenciaDesde_To", context.localUtil.Format(AV269TFPCTable_PolizaPolizaVigenciaDesde_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaVigenciaHasta") == 0 )
				{
					AV270TFPCTable_PolizaPolizaVigenciaHasta = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AssignAttri("", false, "AV270TFPCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(AV270TFPCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
					AV271TFPCTable_PolizaPolizaVigenciaHasta_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
					AssignAttri("", false, "AV271TFPCTable_PolizaPolizaVigenciaHasta_To", context.localUtil.Format(AV271TFPCTable_PolizaPolizaVigenciaHasta_To, "99/99/9999"));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaReaseguroFacultativo") == 0 )
				{
					// Flag-like columns keep only the selected value, parsed to short and echoed
					// as a one-character string. For example, "1" is stored as 1 and sent back as
					// "1".
					AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
					AssignAttri("", false, "AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel", StringUtil.Str( AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, 1, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaEstado") == 0 )
				{
					// Multi-select columns arrive as a JSON string. The raw string is kept and
					// echoed, and it is also parsed into the matching collection.
					AV257TFPCTable_PolizaPolizaEstado_SelsJson = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV257TFPCTable_PolizaPolizaEstado_SelsJson", AV257TFPCTable_PolizaPolizaEstado_SelsJson);
					// For this column every double quote is removed before parsing, so ["A","B"]
					// is parsed as [A,B]. The Participacion column below parses its JSON
					// unchanged.
					AV256TFPCTable_PolizaPolizaEstado_Sels.FromJSonString(StringUtil.StringReplace( AV257TFPCTable_PolizaPolizaEstado_SelsJson, "\"", ""), null);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaContratanteCodIdentificador") == 0 )
				{
					AV233TFPCTable_PolizaContratanteCodIdentificador = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV233TFPCTable_PolizaContratanteCodIdentificador", AV233TFPCTable_PolizaContratanteCodIdentificador);
					AV234TFPCTable_PolizaContratanteCodIdentificador_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV234TFPCTable_PolizaContratanteCodIdentificador_Sel", AV234TFPCTable_PolizaContratanteCodIdentificador_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaContratanteNombreCompleto") == 0 )
				{
					AV235TFPCTable_PolizaContratanteNombreCompleto = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV235TFPCTable_PolizaContratanteNombreCompleto", AV235TFPCTable_PolizaContratanteNombreCompleto);
					AV236TFPCTable_PolizaContratanteNombreCompleto_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV236TFPCTable_PolizaContratanteNombreCompleto_Sel", AV236TFPCTable_PolizaContratanteNombreCompleto_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaMonedaCodigo") == 0 )
				{
					AV243TFPCTable_PolizaMonedaCodigo = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV243TFPCTable_PolizaMonedaCodigo", AV243TFPCTable_PolizaMonedaCodigo);
					AV244TFPCTable_PolizaMonedaCodigo_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV244TFPCTable_PolizaMonedaCodigo_Sel", AV244TFPCTable_PolizaMonedaCodigo_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaParticipacion") == 0 )
				{
					AV262TFPCTable_PolizaPolizaParticipacion_SelsJson = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV262TFPCTable_PolizaPolizaParticipacion_SelsJson", AV262TFPCTable_PolizaPolizaParticipacion_SelsJson);
					AV261TFPCTable_PolizaPolizaParticipacion_Sels.FromJSonString(AV262TFPCTable_PolizaPolizaParticipacion_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaRenovacion") == 0 )
				{
					AV265TFPCTable_PolizaPolizaRenovacion_Sel = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
					AssignAttri("", false, "AV265TFPCTable_PolizaPolizaRenovacion_Sel", StringUtil.Str( AV265TFPCTable_PolizaPolizaRenovacion_Sel, 1, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PCTable_PolizaPolizaCoaseguro") == 0 )
				{
					AV249TFPCTable_PolizaPolizaCoaseguro_Sel = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
					AssignAttri("", false, "AV249TFPCTable_PolizaPolizaCoaseguro_Sel", StringUtil.Str( AV249TFPCTable_PolizaPolizaCoaseguro_Sel, 1, 0));
				}
				// Every filter event ends on page one, including one whose column matches none of
				// the branches above.
				subgrid_firstpage( ) ;
			}
			// Reached after any event key unless SetDdoSortedStatus ended the handler early. The
			// order combo is set to AV54OrderedBy trimmed from a four-wide number, so 2 becomes
			// "2".
			cmbavOrderedby.CurrentValue = StringUtil.Trim( StringUtil.Str( AV54OrderedBy, 4, 0));
			AssignProp("", false, cmbavOrderedby_Internalname, "Values", cmbavOrderedby.ToJavascriptSource(), true);
			// Both multi-select collections are re-sent whatever column was filtered, so the
			// browser's copies always match the server's.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV261TFPCTable_PolizaPolizaParticipacion_Sels", AV261TFPCTable_PolizaPolizaParticipacion_Sels);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV256TFPCTable_PolizaPolizaEstado_Sels", AV256TFPCTable_PolizaPolizaEstado_Sels);
		}

		/// <summary>
		/// Called once per grid row. It sets the two action icons and their tooltips, sends the
		/// row, and counts it.
		/// </summary>
		private void Grid_Load( )
		{
			AV173VisualizaPoliza = context.GetImagePath( "c1231e1d-f195-4da1-bc21-288d0cc08ea5", "", context.GetTheme( ));
			AssignAttri("", false, edtavVisualizapoliza_Internalname, AV173VisualizaPoliza);
			// The _GXI variable holds the same themed image path converted to a URL by
			// GXDbFile.PathToUrl, next to the plain path kept in AV173VisualizaPoliza.
			AV348Visualizapoliza_GXI = GXDbFile.PathToUrl( context.GetImagePath( "c1231e1d-f195-4da1-bc21-288d0cc08ea5", "", context.GetTheme( )));
			edtavVisualizapoliza_Tooltiptext = "Visualizar póliza.";
			AV178Endosos = context.GetImagePath( "6a896f77-147a-4119-8f5a-9f67015e9b8b", "", context.GetTheme( ));
			AssignAttri("", false, edtavEndosos_Internalname, AV178Endosos);
			AV349Endosos_GXI = GXDbFile.PathToUrl( context.GetImagePath( "6a896f77-147a-4119-8f5a-9f67015e9b8b", "", context.GetTheme( )));
			edtavEndosos_Tooltiptext = "Visualizar endosos.";
			// A wbStart of -1 is left unchanged. Any other value is replaced with 243, the same
			// number used in sendrow_2432, bGXsfl_243_Refreshing and DoAjaxLoad below.
			if ( ( wbStart != -1 ) )
			{
				wbStart = 243;
			}
			sendrow_2432( ) ;
			// The record counter goes up only after sendrow_2432 has emitted the row.
			GRID_nCurrentRecord = GRID_nCurrentRecord+1;
			// In full AJAX mode each row is pushed to the browser as soon as it is built, except
			// while this grid is already being refreshed.
			if ( isFullAjaxMode( ) && ! bGXsfl_243_Refreshing )
			{
				context.DoAjaxLoad(243, GridRow);
			}
		}

		/// <summary>
		/// Refresh handler. SetDdoSortedStatus runs first, and a return inside it skips the AJAX refresh and the
		/// client syncs that follow.
		/// </summary>
		protected void Orderedby_Click( )
		{
			// The order chosen here goes ascending unless its own name says otherwise.
			AV56OrderedDsc = false;
			// The cleared direction is echoed before SetDdoSortedStatus runs.
			AssignAttri("", false, "AV56OrderedDsc", AV56OrderedDsc);
			SetDdoSortedStatus( ) ;
			if (returnInSub) return;
			// The refresh reloads the grid in the new order. The operator combos and the
			// collections that follow are re-sent afterwards, so the browser keeps its filter
			// state across the reload.
			context.DoAjaxRefresh();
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

		/// <summary>
		/// Applies a change to the visible columns. It reads the selector's value, parses it into
		/// AV7ColumnsSelector, saves it, and then refreshes the grid.
		/// </summary>
		protected void Ddo_gridcolumnsselector_Oncolumnschanged( )
		{
			/* Ddo_gridcolumnsselector_Oncolumnschanged Routine */
			AV9ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
			// The incoming value is parsed as JSON with FromJSonString, even though the variable
			// holding it has XML in its name.
			AV7ColumnsSelector.FromJSonString(AV9ColumnsSelectorXML, null);
			// The selector is passed to savecolumnsselectorstate as XML under the key
			// "polizas_dvColumnsSelector", and the grid refresh comes after this call.
			new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "polizas_dvColumnsSelector",  AV7ColumnsSelector.ToXml(false, true, "WWPColumnsSelector", "PortalCorredores")) ;
			context.DoAjaxRefresh();
			// The parsed selector is sent back to the browser after the refresh, followed by the
			// operator combos and the stored filter data.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
		}

		/// <summary>
		/// Turns on the second dynamic filter row. The first row's add icon is hidden (0) and its
		/// remove icon shown (1), so that row can now only be removed.
		/// </summary>
		protected void AddDynamicFilters1( )
		{
			AV24DynamicFiltersEnabled2 = true;
			AssignAttri("", false, "AV24DynamicFiltersEnabled2", AV24DynamicFiltersEnabled2);
			imgAdddynamicfilters1_Visible = 0;
			// Visibility goes to the browser as a left-trimmed number of up to five digits.
			AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( imgAdddynamicfilters1_Visible, 5, 0), true);
			imgRemovedynamicfilters1_Visible = 1;
			AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( imgRemovedynamicfilters1_Visible, 5, 0), true);
			// The grid is refreshed with every current filter value passed explicitly. These are
			// the page size, the selector, operator and values of each of the three dynamic filter
			// rows, the sort order and direction, both dynamic-row enable flags, the column
			// selector, every column filter, the grid state and the current date. A new filter
			// that the grid should honor has to be added to this argument list.
			gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
			// After the refresh, the three operator combos are set from their stored operators,
			// and the column selector, filter data and grid state are re-sent.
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
