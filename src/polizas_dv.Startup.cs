/*
 * Rebuilds the server-side state of a paged, filterable grid screen from a posted form, after the
 * stand-alone formulas and the Start event have run. Hidden fields are parsed into the screen's
 * variables: three serialized structures, paging counters, grid-control settings, three filter
 * rows that share one layout of text, numeric and date inputs, the sort order and six more date
 * fields. Each date input is validated. When one fails, an error message is queued, focus moves to
 * that input, an error flag is raised and the variable falls back to DateTime.MinValue. Once every
 * current value is known, each filter and sort value is compared with its posted GXH_ counterpart,
 * and any difference sets the first record shown back to 0. Requests that are not POST skip all of
 * this and run dynload_actions instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.Web.Services;
namespace GeneXus.Programs
{
	public partial class polizas_dv : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Startup for this screen. It runs the stand-alone formulas and the Start event
		/// first. On a POST it then rebuilds the whole screen state from the posted form: hidden
		/// data structures, paging counters, control settings, the three dynamic filter rows, sort
		/// order and the column-filter date helpers. Any other request method only runs
		/// dynload_actions.
		/// </summary>
		protected void Startup( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// While the Start event runs, wbGlbDoneStart is 0. It is set to 1 only after Start
			// returns, so code that tests this flag sees the Start event as finished only from
			// that point on.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			Start ();
			context.wbGlbDoneStart = 1;
			/* Read saved SDTs. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The three structures are read first, from hidden fields named after each
				// variable with a "v" prefix. Each call is given the posted text together with the
				// screen's own object to fill, and nothing is assigned from the call here, so the
				// result has to arrive through that object. None of the three takes part in the
				// GXH_ checks at the end, so a change to them alone never resets the grid offset.
				ajax_req_read_hidden_sdt(cgiGet( "vMANAGEFILTERSDATA"), AV51ManageFiltersData);
				ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV19DDO_TitleSettingsIcons);
				ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNSSELECTOR"), AV7ColumnsSelector);
				/* Read saved values. */
				nRC_GXsfl_243 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_243"), ",", "."));
				// Paging counters arrive as text. They are parsed with CToN using the same
				// separator pair as every other numeric field in this method, then cast down: the
				// current page and page count to long, the first-record offset to long, the
				// end-of-file marker to short and the row count to int.
				AV38GridCurrentPage = (long)(context.localUtil.CToN( cgiGet( "vGRIDCURRENTPAGE"), ",", "."));
				AV39GridPageCount = (long)(context.localUtil.CToN( cgiGet( "vGRIDPAGECOUNT"), ",", "."));
				// This offset is kept as posted unless one of the GXH_ comparisons at the end
				// finds a changed filter or sort value and sets it to 0. Reading it here, before
				// those checks, is what lets an unchanged request keep its position in the grid.
				GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
				GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
				// The page size is echoed straight back into the GRID_Rows hidden field. NToC
				// renders it with 6 digits and no decimals, and LTrim strips the left padding, so
				// a page size of 25 goes out as "25" rather than a space-padded string.
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
				/* Read variables values. */
				Ddo_managefilters_Icontype = cgiGet( "DDO_MANAGEFILTERS_Icontype");
				Ddo_managefilters_Icon = cgiGet( "DDO_MANAGEFILTERS_Icon");
				Ddo_managefilters_Tooltip = cgiGet( "DDO_MANAGEFILTERS_Tooltip");
				Ddo_managefilters_Cls = cgiGet( "DDO_MANAGEFILTERS_Cls");
				// Pagination-bar settings follow one pattern: flags go through StrToBool, counts
				// through CToN and a cast to int, and captions, class names and position settings
				// stay as the raw posted strings.
				Gridpaginationbar_Class = cgiGet( "GRIDPAGINATIONBAR_Class");
				Gridpaginationbar_Showfirst = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showfirst"));
				Gridpaginationbar_Showprevious = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showprevious"));
				Gridpaginationbar_Shownext = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Shownext"));
				Gridpaginationbar_Showlast = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Showlast"));
				Gridpaginationbar_Pagestoshow = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Pagestoshow"), ",", "."));
				Gridpaginationbar_Pagingbuttonsposition = cgiGet( "GRIDPAGINATIONBAR_Pagingbuttonsposition");
				Gridpaginationbar_Pagingcaptionposition = cgiGet( "GRIDPAGINATIONBAR_Pagingcaptionposition");
				Gridpaginationbar_Emptygridclass = cgiGet( "GRIDPAGINATIONBAR_Emptygridclass");
				Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselector"));
				// The selected rows-per-page value is parsed as a number, while the list of
				// offered options on the next line stays a plain string and is not split or
				// checked against the selected value here.
				Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
				Gridpaginationbar_Rowsperpageoptions = cgiGet( "GRIDPAGINATIONBAR_Rowsperpageoptions");
				Gridpaginationbar_Previous = cgiGet( "GRIDPAGINATIONBAR_Previous");
				Gridpaginationbar_Next = cgiGet( "GRIDPAGINATIONBAR_Next");
				Gridpaginationbar_Caption = cgiGet( "GRIDPAGINATIONBAR_Caption");
				Gridpaginationbar_Emptygridcaption = cgiGet( "GRIDPAGINATIONBAR_Emptygridcaption");
				Gridpaginationbar_Rowsperpagecaption = cgiGet( "GRIDPAGINATIONBAR_Rowsperpagecaption");
				// Popup width and height are stored as strings, not numbers, so whatever text was
				// posted is kept without any range or format check; only the four window flags are
				// turned into booleans.
				Popup_Width = cgiGet( "POPUP_Width");
				Popup_Height = cgiGet( "POPUP_Height");
				Popup_Target = cgiGet( "POPUP_Target");
				Popup_Menubar = StringUtil.StrToBool( cgiGet( "POPUP_Menubar"));
				Popup_Scrollbars = StringUtil.StrToBool( cgiGet( "POPUP_Scrollbars"));
				Popup_Titlebar = StringUtil.StrToBool( cgiGet( "POPUP_Titlebar"));
				Popup_Toolbar = StringUtil.StrToBool( cgiGet( "POPUP_Toolbar"));
				// All grid dropdown settings stay as raw strings, including those whose names
				// suggest lists or flags, such as column ids, sort values, filter types and the
				// range marker. No parsing or splitting happens in this method, so any code that
				// uses them must interpret the text itself.
				Ddo_grid_Caption = cgiGet( "DDO_GRID_Caption");
				// The filtered-text and selected-value fields with a _set suffix are read into
				// their own variables, apart from the _get fields read further down; the two
				// groups come from separate posted fields and nothing here copies one into the
				// other.
				Ddo_grid_Filteredtext_set = cgiGet( "DDO_GRID_Filteredtext_set");
				Ddo_grid_Filteredtextto_set = cgiGet( "DDO_GRID_Filteredtextto_set");
				Ddo_grid_Selectedvalue_set = cgiGet( "DDO_GRID_Selectedvalue_set");
				Ddo_grid_Gridinternalname = cgiGet( "DDO_GRID_Gridinternalname");
				Ddo_grid_Columnids = cgiGet( "DDO_GRID_Columnids");
				Ddo_grid_Columnssortvalues = cgiGet( "DDO_GRID_Columnssortvalues");
				Ddo_grid_Includesortasc = cgiGet( "DDO_GRID_Includesortasc");
				Ddo_grid_Sortedstatus = cgiGet( "DDO_GRID_Sortedstatus");
				Ddo_grid_Includefilter = cgiGet( "DDO_GRID_Includefilter");
				Ddo_grid_Filtertype = cgiGet( "DDO_GRID_Filtertype");
				Ddo_grid_Filterisrange = cgiGet( "DDO_GRID_Filterisrange");
				Ddo_grid_Includedatalist = cgiGet( "DDO_GRID_Includedatalist");
				Ddo_grid_Datalisttype = cgiGet( "DDO_GRID_Datalisttype");
				Ddo_grid_Allowmultipleselection = cgiGet( "DDO_GRID_Allowmultipleselection");
				Ddo_grid_Datalistfixedvalues = cgiGet( "DDO_GRID_Datalistfixedvalues");
				Ddo_grid_Datalistproc = cgiGet( "DDO_GRID_Datalistproc");
				Ddo_grid_Searchbuttontext = cgiGet( "DDO_GRID_Searchbuttontext");
				// Columns-selector settings are likewise kept as raw text, including the id of the
				// title control to replace.
				Ddo_gridcolumnsselector_Caption = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Caption");
				Ddo_gridcolumnsselector_Tooltip = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Tooltip");
				Ddo_gridcolumnsselector_Cls = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Cls");
				Ddo_gridcolumnsselector_Dropdownoptionstype = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype");
				Ddo_gridcolumnsselector_Titlecontrolidtoreplace = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace");
				Ddo_gridcolumnsselector_Updatebuttontext = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Updatebuttontext");
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
				// The selected page of the pagination bar is kept as a string, unlike the numeric
				// current page read earlier; the two are separate variables and nothing here
				// reconciles them.
				Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
				Gridpaginationbar_Rowsperpageselectedvalue = (int)(context.localUtil.CToN( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), ",", "."));
				// The active event keys, the selected column, the _get filter texts and the
				// columns-selector values are stored as posted text only. None of them is compared
				// with anything in this method, and none of them can reset the grid offset.
				Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
				Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
				Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
				Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
				Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
				Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
				Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
				/* Read variables values. */
				cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
				// For each combo box, Name is set to its internal name before CurrentValue is
				// read, so the control and the variable both pick up the same posted field. The
				// selector stays a string; operators and state codes are parsed with
				// NumberUtil.Val and cast to short.
				cmbavDynamicfiltersselector1.CurrentValue = cgiGet( cmbavDynamicfiltersselector1_Internalname);
				AV31DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
				// Every value read from the form is also passed to AssignAttri under its variable
				// name. Numbers go as left-trimmed text of width 4 with no decimals, so operator 2
				// is sent as "2"; dates go as text shaped by the 99/99/9999 picture; strings and
				// booleans go as they are.
				AssignAttri("", false, "AV31DynamicFiltersSelector1", AV31DynamicFiltersSelector1);
				cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
				cmbavDynamicfiltersoperator1.CurrentValue = cgiGet( cmbavDynamicfiltersoperator1_Internalname);
				AV27DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
				AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
				cmbavPctable_polizapolizaestado1.Name = cmbavPctable_polizapolizaestado1_Internalname;
				cmbavPctable_polizapolizaestado1.CurrentValue = cgiGet( cmbavPctable_polizapolizaestado1_Internalname);
				AV205PCTable_PolizaPolizaEstado1 = (short)(NumberUtil.Val( cgiGet( cmbavPctable_polizapolizaestado1_Internalname), "."));
				AssignAttri("", false, "AV205PCTable_PolizaPolizaEstado1", StringUtil.LTrimStr( AV205PCTable_PolizaPolizaEstado1, 4, 0));
				// Text filters such as this number field are taken exactly as posted, with no
				// trimming, length check or validation before being stored and echoed.
				AV193PCTable_PolizaaPolizaNumero1 = cgiGet( edtavPctable_polizaapolizanumero1_Internalname);
				AssignAttri("", false, "AV193PCTable_PolizaaPolizaNumero1", AV193PCTable_PolizaaPolizaNumero1);
				// VCDate returns 0 when the posted text is not a valid date for the format code
				// given. That case queues the GXM_faildate message with a readable field label,
				// the value 1 and the input's v-prefixed control id, moves focus to the input and
				// sets wbErr, but reading goes on with the next field rather than stopping.
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizafechaemision1_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Fecha Emision1"}), 1, "vPCTABLE_POLIZAPOLIZAFECHAEMISION1");
					// GX_FocusControl is overwritten by every failing date, so when several dates
					// fail, focus ends on the last one checked, in the order written here.
					GX_FocusControl = edtavPctable_polizapolizafechaemision1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A failed date is stored as DateTime.MinValue instead of keeping its previous
					// value, so the echo and the GXH_ comparison further down both work from a
					// definite value.
					AV211PCTable_PolizaPolizaFechaEmision1 = DateTime.MinValue;
					AssignAttri("", false, "AV211PCTable_PolizaPolizaFechaEmision1", context.localUtil.Format(AV211PCTable_PolizaPolizaFechaEmision1, "99/99/9999"));
				}
				else
				{
					// A valid date is converted with CToD using the same format code that VCDate
					// checked, so the stored value matches the text that passed validation.
					AV211PCTable_PolizaPolizaFechaEmision1 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizafechaemision1_Internalname), 2);
					AssignAttri("", false, "AV211PCTable_PolizaPolizaFechaEmision1", context.localUtil.Format(AV211PCTable_PolizaPolizaFechaEmision1, "99/99/9999"));
				}
				// Each end of this date pair is validated on its own. Nothing here compares one
				// end with the other, so a start date later than its end date passes through
				// unchanged.
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizafechaemision_to1_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Fecha Emision_To1"}), 1, "vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO1");
					GX_FocusControl = edtavPctable_polizapolizafechaemision_to1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// wbErr is only ever set to true in this method, never cleared, so one bad
					// date among all eighteen filter-row dates and six extra dates is enough to
					// leave it raised.
					wbErr = true;
					AV208PCTable_PolizaPolizaFechaEmision_To1 = DateTime.MinValue;
					AssignAttri("", false, "AV208PCTable_PolizaPolizaFechaEmision_To1", context.localUtil.Format(AV208PCTable_PolizaPolizaFechaEmision_To1, "99/99/9999"));
				}
				else
				{
					AV208PCTable_PolizaPolizaFechaEmision_To1 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizafechaemision_to1_Internalname), 2);
					AssignAttri("", false, "AV208PCTable_PolizaPolizaFechaEmision_To1", context.localUtil.Format(AV208PCTable_PolizaPolizaFechaEmision_To1, "99/99/9999"));
				}
				// Validity dates use the same steps as the issue dates above; only the variable,
				// control name and message label change.
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciadesde1_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Desde1"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE1");
					GX_FocusControl = edtavPctable_polizapolizavigenciadesde1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV217PCTable_PolizaPolizaVigenciaDesde1 = DateTime.MinValue;
					AssignAttri("", false, "AV217PCTable_PolizaPolizaVigenciaDesde1", context.localUtil.Format(AV217PCTable_PolizaPolizaVigenciaDesde1, "99/99/9999"));
				}
				else
				{
					AV217PCTable_PolizaPolizaVigenciaDesde1 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciadesde1_Internalname), 2);
					AssignAttri("", false, "AV217PCTable_PolizaPolizaVigenciaDesde1", context.localUtil.Format(AV217PCTable_PolizaPolizaVigenciaDesde1, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciadesde_to1_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Desde_To1"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO1");
					GX_FocusControl = edtavPctable_polizapolizavigenciadesde_to1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV214PCTable_PolizaPolizaVigenciaDesde_To1 = DateTime.MinValue;
					AssignAttri("", false, "AV214PCTable_PolizaPolizaVigenciaDesde_To1", context.localUtil.Format(AV214PCTable_PolizaPolizaVigenciaDesde_To1, "99/99/9999"));
				}
				else
				{
					AV214PCTable_PolizaPolizaVigenciaDesde_To1 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciadesde_to1_Internalname), 2);
					AssignAttri("", false, "AV214PCTable_PolizaPolizaVigenciaDesde_To1", context.localUtil.Format(AV214PCTable_PolizaPolizaVigenciaDesde_To1, "99/99/9999"));
				}
				// The last date pair of the row follows the same steps; its label and control id
				// are the only parts of the message that differ.
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciahasta1_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Hasta1"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA1");
					GX_FocusControl = edtavPctable_polizapolizavigenciahasta1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV223PCTable_PolizaPolizaVigenciaHasta1 = DateTime.MinValue;
					AssignAttri("", false, "AV223PCTable_PolizaPolizaVigenciaHasta1", context.localUtil.Format(AV223PCTable_PolizaPolizaVigenciaHasta1, "99/99/9999"));
				}
				else
				{
					AV223PCTable_PolizaPolizaVigenciaHasta1 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciahasta1_Internalname), 2);
					AssignAttri("", false, "AV223PCTable_PolizaPolizaVigenciaHasta1", context.localUtil.Format(AV223PCTable_PolizaPolizaVigenciaHasta1, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciahasta_to1_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Hasta_To1"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO1");
					GX_FocusControl = edtavPctable_polizapolizavigenciahasta_to1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV220PCTable_PolizaPolizaVigenciaHasta_To1 = DateTime.MinValue;
					AssignAttri("", false, "AV220PCTable_PolizaPolizaVigenciaHasta_To1", context.localUtil.Format(AV220PCTable_PolizaPolizaVigenciaHasta_To1, "99/99/9999"));
				}
				else
				{
					AV220PCTable_PolizaPolizaVigenciaHasta_To1 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciahasta_to1_Internalname), 2);
					AssignAttri("", false, "AV220PCTable_PolizaPolizaVigenciaHasta_To1", context.localUtil.Format(AV220PCTable_PolizaPolizaVigenciaHasta_To1, "99/99/9999"));
				}
				// The currency code and both contracting-party fields are plain strings, taken as
				// posted and echoed without validation.
				AV202PCTable_PolizaMonedaCodigo1 = cgiGet( edtavPctable_polizamonedacodigo1_Internalname);
				AssignAttri("", false, "AV202PCTable_PolizaMonedaCodigo1", AV202PCTable_PolizaMonedaCodigo1);
				AV196PCTable_PolizaContratanteCodIdentificador1 = cgiGet( edtavPctable_polizacontratantecodidentificador1_Internalname);
				AssignAttri("", false, "AV196PCTable_PolizaContratanteCodIdentificador1", AV196PCTable_PolizaContratanteCodIdentificador1);
				AV199PCTable_PolizaContratanteNombreCompleto1 = cgiGet( edtavPctable_polizacontratantenombrecompleto1_Internalname);
				AssignAttri("", false, "AV199PCTable_PolizaContratanteNombreCompleto1", AV199PCTable_PolizaContratanteNombreCompleto1);
				/* Read variables values. */
				cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
				// The second filter row repeats the first one's layout field by field, with suffix
				// 2 and its own variables. A change to how one row is read has to be repeated in
				// the other two, and in the matching GXH_ checks, or the rows will behave
				// differently.
				cmbavDynamicfiltersselector2.CurrentValue = cgiGet( cmbavDynamicfiltersselector2_Internalname);
				AV32DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
				AssignAttri("", false, "AV32DynamicFiltersSelector2", AV32DynamicFiltersSelector2);
				cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
				cmbavDynamicfiltersoperator2.CurrentValue = cgiGet( cmbavDynamicfiltersoperator2_Internalname);
				// The operator and state of row 2 are parsed and cast exactly as in row 1, so the
				// same text yields the same short value in either row.
				AV28DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
				AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
				cmbavPctable_polizapolizaestado2.Name = cmbavPctable_polizapolizaestado2_Internalname;
				cmbavPctable_polizapolizaestado2.CurrentValue = cgiGet( cmbavPctable_polizapolizaestado2_Internalname);
				AV206PCTable_PolizaPolizaEstado2 = (short)(NumberUtil.Val( cgiGet( cmbavPctable_polizapolizaestado2_Internalname), "."));
				AssignAttri("", false, "AV206PCTable_PolizaPolizaEstado2", StringUtil.LTrimStr( AV206PCTable_PolizaPolizaEstado2, 4, 0));
				AV194PCTable_PolizaaPolizaNumero2 = cgiGet( edtavPctable_polizaapolizanumero2_Internalname);
				AssignAttri("", false, "AV194PCTable_PolizaaPolizaNumero2", AV194PCTable_PolizaaPolizaNumero2);
				// Row 2's dates go through the same validation: on failure the message, focus and
				// error flag refer to row 2's controls, and the variable becomes
				// DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizafechaemision2_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Fecha Emision2"}), 1, "vPCTABLE_POLIZAPOLIZAFECHAEMISION2");
					GX_FocusControl = edtavPctable_polizapolizafechaemision2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV212PCTable_PolizaPolizaFechaEmision2 = DateTime.MinValue;
					AssignAttri("", false, "AV212PCTable_PolizaPolizaFechaEmision2", context.localUtil.Format(AV212PCTable_PolizaPolizaFechaEmision2, "99/99/9999"));
				}
				else
				{
					AV212PCTable_PolizaPolizaFechaEmision2 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizafechaemision2_Internalname), 2);
					AssignAttri("", false, "AV212PCTable_PolizaPolizaFechaEmision2", context.localUtil.Format(AV212PCTable_PolizaPolizaFechaEmision2, "99/99/9999"));
				}
				// The end date of the issue-date pair in row 2 is checked independently of its
				// start date, as in row 1.
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizafechaemision_to2_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Fecha Emision_To2"}), 1, "vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO2");
					GX_FocusControl = edtavPctable_polizapolizafechaemision_to2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV209PCTable_PolizaPolizaFechaEmision_To2 = DateTime.MinValue;
					AssignAttri("", false, "AV209PCTable_PolizaPolizaFechaEmision_To2", context.localUtil.Format(AV209PCTable_PolizaPolizaFechaEmision_To2, "99/99/9999"));
				}
				else
				{
					AV209PCTable_PolizaPolizaFechaEmision_To2 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizafechaemision_to2_Internalname), 2);
					AssignAttri("", false, "AV209PCTable_PolizaPolizaFechaEmision_To2", context.localUtil.Format(AV209PCTable_PolizaPolizaFechaEmision_To2, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciadesde2_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Desde2"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE2");
					GX_FocusControl = edtavPctable_polizapolizavigenciadesde2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV218PCTable_PolizaPolizaVigenciaDesde2 = DateTime.MinValue;
					AssignAttri("", false, "AV218PCTable_PolizaPolizaVigenciaDesde2", context.localUtil.Format(AV218PCTable_PolizaPolizaVigenciaDesde2, "99/99/9999"));
				}
				else
				{
					AV218PCTable_PolizaPolizaVigenciaDesde2 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciadesde2_Internalname), 2);
					AssignAttri("", false, "AV218PCTable_PolizaPolizaVigenciaDesde2", context.localUtil.Format(AV218PCTable_PolizaPolizaVigenciaDesde2, "99/99/9999"));
				}
				// Row 2's validity-start end date; a failure here also moves focus, replacing any
				// focus set by an earlier failing field.
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciadesde_to2_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Desde_To2"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO2");
					GX_FocusControl = edtavPctable_polizapolizavigenciadesde_to2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV215PCTable_PolizaPolizaVigenciaDesde_To2 = DateTime.MinValue;
					AssignAttri("", false, "AV215PCTable_PolizaPolizaVigenciaDesde_To2", context.localUtil.Format(AV215PCTable_PolizaPolizaVigenciaDesde_To2, "99/99/9999"));
				}
				else
				{
					AV215PCTable_PolizaPolizaVigenciaDesde_To2 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciadesde_to2_Internalname), 2);
					AssignAttri("", false, "AV215PCTable_PolizaPolizaVigenciaDesde_To2", context.localUtil.Format(AV215PCTable_PolizaPolizaVigenciaDesde_To2, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciahasta2_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Hasta2"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA2");
					GX_FocusControl = edtavPctable_polizapolizavigenciahasta2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV224PCTable_PolizaPolizaVigenciaHasta2 = DateTime.MinValue;
					AssignAttri("", false, "AV224PCTable_PolizaPolizaVigenciaHasta2", context.localUtil.Format(AV224PCTable_PolizaPolizaVigenciaHasta2, "99/99/9999"));
				}
				else
				{
					AV224PCTable_PolizaPolizaVigenciaHasta2 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciahasta2_Internalname), 2);
					AssignAttri("", false, "AV224PCTable_PolizaPolizaVigenciaHasta2", context.localUtil.Format(AV224PCTable_PolizaPolizaVigenciaHasta2, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciahasta_to2_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Hasta_To2"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO2");
					GX_FocusControl = edtavPctable_polizapolizavigenciahasta_to2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV221PCTable_PolizaPolizaVigenciaHasta_To2 = DateTime.MinValue;
					AssignAttri("", false, "AV221PCTable_PolizaPolizaVigenciaHasta_To2", context.localUtil.Format(AV221PCTable_PolizaPolizaVigenciaHasta_To2, "99/99/9999"));
				}
				else
				{
					AV221PCTable_PolizaPolizaVigenciaHasta_To2 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciahasta_to2_Internalname), 2);
					AssignAttri("", false, "AV221PCTable_PolizaPolizaVigenciaHasta_To2", context.localUtil.Format(AV221PCTable_PolizaPolizaVigenciaHasta_To2, "99/99/9999"));
				}
				// Row 2's plain text filters close the row, again without trimming or validation.
				AV203PCTable_PolizaMonedaCodigo2 = cgiGet( edtavPctable_polizamonedacodigo2_Internalname);
				AssignAttri("", false, "AV203PCTable_PolizaMonedaCodigo2", AV203PCTable_PolizaMonedaCodigo2);
				AV197PCTable_PolizaContratanteCodIdentificador2 = cgiGet( edtavPctable_polizacontratantecodidentificador2_Internalname);
				AssignAttri("", false, "AV197PCTable_PolizaContratanteCodIdentificador2", AV197PCTable_PolizaContratanteCodIdentificador2);
				AV200PCTable_PolizaContratanteNombreCompleto2 = cgiGet( edtavPctable_polizacontratantenombrecompleto2_Internalname);
				AssignAttri("", false, "AV200PCTable_PolizaContratanteNombreCompleto2", AV200PCTable_PolizaContratanteNombreCompleto2);
				/* Read variables values. */
				cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
				// The third filter row follows the same layout again, with suffix 3 and its own
				// variables.
				cmbavDynamicfiltersselector3.CurrentValue = cgiGet( cmbavDynamicfiltersselector3_Internalname);
				AV33DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
				AssignAttri("", false, "AV33DynamicFiltersSelector3", AV33DynamicFiltersSelector3);
				cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
				cmbavDynamicfiltersoperator3.CurrentValue = cgiGet( cmbavDynamicfiltersoperator3_Internalname);
				AV29DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
				AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
				cmbavPctable_polizapolizaestado3.Name = cmbavPctable_polizapolizaestado3_Internalname;
				cmbavPctable_polizapolizaestado3.CurrentValue = cgiGet( cmbavPctable_polizapolizaestado3_Internalname);
				AV207PCTable_PolizaPolizaEstado3 = (short)(NumberUtil.Val( cgiGet( cmbavPctable_polizapolizaestado3_Internalname), "."));
				AssignAttri("", false, "AV207PCTable_PolizaPolizaEstado3", StringUtil.LTrimStr( AV207PCTable_PolizaPolizaEstado3, 4, 0));
				AV195PCTable_PolizaaPolizaNumero3 = cgiGet( edtavPctable_polizaapolizanumero3_Internalname);
				AssignAttri("", false, "AV195PCTable_PolizaaPolizaNumero3", AV195PCTable_PolizaaPolizaNumero3);
				// Row 3's issue date; a bad value here still leaves the earlier rows' values in
				// place, since every field is read regardless of failures before it.
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizafechaemision3_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Fecha Emision3"}), 1, "vPCTABLE_POLIZAPOLIZAFECHAEMISION3");
					GX_FocusControl = edtavPctable_polizapolizafechaemision3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV213PCTable_PolizaPolizaFechaEmision3 = DateTime.MinValue;
					AssignAttri("", false, "AV213PCTable_PolizaPolizaFechaEmision3", context.localUtil.Format(AV213PCTable_PolizaPolizaFechaEmision3, "99/99/9999"));
				}
				else
				{
					AV213PCTable_PolizaPolizaFechaEmision3 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizafechaemision3_Internalname), 2);
					AssignAttri("", false, "AV213PCTable_PolizaPolizaFechaEmision3", context.localUtil.Format(AV213PCTable_PolizaPolizaFechaEmision3, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizafechaemision_to3_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Fecha Emision_To3"}), 1, "vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO3");
					GX_FocusControl = edtavPctable_polizapolizafechaemision_to3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV210PCTable_PolizaPolizaFechaEmision_To3 = DateTime.MinValue;
					AssignAttri("", false, "AV210PCTable_PolizaPolizaFechaEmision_To3", context.localUtil.Format(AV210PCTable_PolizaPolizaFechaEmision_To3, "99/99/9999"));
				}
				else
				{
					AV210PCTable_PolizaPolizaFechaEmision_To3 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizafechaemision_to3_Internalname), 2);
					AssignAttri("", false, "AV210PCTable_PolizaPolizaFechaEmision_To3", context.localUtil.Format(AV210PCTable_PolizaPolizaFechaEmision_To3, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciadesde3_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Desde3"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE3");
					GX_FocusControl = edtavPctable_polizapolizavigenciadesde3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV219PCTable_PolizaPolizaVigenciaDesde3 = DateTime.MinValue;
					AssignAttri("", false, "AV219PCTable_PolizaPolizaVigenciaDesde3", context.localUtil.Format(AV219PCTable_PolizaPolizaVigenciaDesde3, "99/99/9999"));
				}
				else
				{
					AV219PCTable_PolizaPolizaVigenciaDesde3 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciadesde3_Internalname), 2);
					AssignAttri("", false, "AV219PCTable_PolizaPolizaVigenciaDesde3", context.localUtil.Format(AV219PCTable_PolizaPolizaVigenciaDesde3, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciadesde_to3_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Desde_To3"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO3");
					GX_FocusControl = edtavPctable_polizapolizavigenciadesde_to3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV216PCTable_PolizaPolizaVigenciaDesde_To3 = DateTime.MinValue;
					AssignAttri("", false, "AV216PCTable_PolizaPolizaVigenciaDesde_To3", context.localUtil.Format(AV216PCTable_PolizaPolizaVigenciaDesde_To3, "99/99/9999"));
				}
				else
				{
					AV216PCTable_PolizaPolizaVigenciaDesde_To3 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciadesde_to3_Internalname), 2);
					AssignAttri("", false, "AV216PCTable_PolizaPolizaVigenciaDesde_To3", context.localUtil.Format(AV216PCTable_PolizaPolizaVigenciaDesde_To3, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciahasta3_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Hasta3"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA3");
					GX_FocusControl = edtavPctable_polizapolizavigenciahasta3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV225PCTable_PolizaPolizaVigenciaHasta3 = DateTime.MinValue;
					AssignAttri("", false, "AV225PCTable_PolizaPolizaVigenciaHasta3", context.localUtil.Format(AV225PCTable_PolizaPolizaVigenciaHasta3, "99/99/9999"));
				}
				else
				{
					AV225PCTable_PolizaPolizaVigenciaHasta3 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciahasta3_Internalname), 2);
					AssignAttri("", false, "AV225PCTable_PolizaPolizaVigenciaHasta3", context.localUtil.Format(AV225PCTable_PolizaPolizaVigenciaHasta3, "99/99/9999"));
				}
				// This is the last filter-row date read; if it fails, it is the field that
				// receives focus, whatever failed before it.
				if ( context.localUtil.VCDate( cgiGet( edtavPctable_polizapolizavigenciahasta_to3_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Hasta_To3"}), 1, "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO3");
					GX_FocusControl = edtavPctable_polizapolizavigenciahasta_to3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV222PCTable_PolizaPolizaVigenciaHasta_To3 = DateTime.MinValue;
					AssignAttri("", false, "AV222PCTable_PolizaPolizaVigenciaHasta_To3", context.localUtil.Format(AV222PCTable_PolizaPolizaVigenciaHasta_To3, "99/99/9999"));
				}
				else
				{
					AV222PCTable_PolizaPolizaVigenciaHasta_To3 = context.localUtil.CToD( cgiGet( edtavPctable_polizapolizavigenciahasta_to3_Internalname), 2);
					AssignAttri("", false, "AV222PCTable_PolizaPolizaVigenciaHasta_To3", context.localUtil.Format(AV222PCTable_PolizaPolizaVigenciaHasta_To3, "99/99/9999"));
				}
				AV204PCTable_PolizaMonedaCodigo3 = cgiGet( edtavPctable_polizamonedacodigo3_Internalname);
				AssignAttri("", false, "AV204PCTable_PolizaMonedaCodigo3", AV204PCTable_PolizaMonedaCodigo3);
				AV198PCTable_PolizaContratanteCodIdentificador3 = cgiGet( edtavPctable_polizacontratantecodidentificador3_Internalname);
				AssignAttri("", false, "AV198PCTable_PolizaContratanteCodIdentificador3", AV198PCTable_PolizaContratanteCodIdentificador3);
				// After this line every filter-row value has been read, which the GXH_ comparisons
				// below depend on: they compare against these freshly read variables.
				AV201PCTable_PolizaContratanteNombreCompleto3 = cgiGet( edtavPctable_polizacontratantenombrecompleto3_Internalname);
				AssignAttri("", false, "AV201PCTable_PolizaContratanteNombreCompleto3", AV201PCTable_PolizaContratanteNombreCompleto3);
				/* Read saved values. */
				cmbavOrderedby.Name = cmbavOrderedby_Internalname;
				// The sort combo box is bound to its form field the same way as the filter combo
				// boxes, and the sort code is parsed to short.
				cmbavOrderedby.CurrentValue = cgiGet( cmbavOrderedby_Internalname);
				AV54OrderedBy = (short)(NumberUtil.Val( cgiGet( cmbavOrderedby_Internalname), "."));
				AssignAttri("", false, "AV54OrderedBy", StringUtil.LTrimStr( AV54OrderedBy, 4, 0));
				// The descending flag comes from its own edit field through StrToBool, separate
				// from the sort code.
				AV56OrderedDsc = StringUtil.StrToBool( cgiGet( edtavOrdereddsc_Internalname));
				AssignAttri("", false, "AV56OrderedDsc", AV56OrderedDsc);
				// Six more dates are validated the same way as the filter-row dates, with labels
				// and control ids prefixed DDO_. None of them appears in the GXH_ checks below, so
				// changing only these dates never resets the grid offset.
				if ( context.localUtil.VCDate( cgiGet( edtavDdo_pctable_polizapolizafechaemisionauxdate_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_PCTable_Poliza Poliza Fecha Emision Aux Date"}), 1, "vDDO_PCTABLE_POLIZAPOLIZAFECHAEMISIONAUXDATE");
					GX_FocusControl = edtavDdo_pctable_polizapolizafechaemisionauxdate_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV185DDO_PCTable_PolizaPolizaFechaEmisionAuxDate = DateTime.MinValue;
					AssignAttri("", false, "AV185DDO_PCTable_PolizaPolizaFechaEmisionAuxDate", context.localUtil.Format(AV185DDO_PCTable_PolizaPolizaFechaEmisionAuxDate, "99/99/9999"));
				}
				else
				{
					// A valid value is stored through CToD with the same format code used by the
					// check.
					AV185DDO_PCTable_PolizaPolizaFechaEmisionAuxDate = context.localUtil.CToD( cgiGet( edtavDdo_pctable_polizapolizafechaemisionauxdate_Internalname), 2);
					AssignAttri("", false, "AV185DDO_PCTable_PolizaPolizaFechaEmisionAuxDate", context.localUtil.Format(AV185DDO_PCTable_PolizaPolizaFechaEmisionAuxDate, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDdo_pctable_polizapolizafechaemisionauxdateto_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_PCTable_Poliza Poliza Fecha Emision Aux Date To"}), 1, "vDDO_PCTABLE_POLIZAPOLIZAFECHAEMISIONAUXDATETO");
					GX_FocusControl = edtavDdo_pctable_polizapolizafechaemisionauxdateto_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV186DDO_PCTable_PolizaPolizaFechaEmisionAuxDateTo = DateTime.MinValue;
					AssignAttri("", false, "AV186DDO_PCTable_PolizaPolizaFechaEmisionAuxDateTo", context.localUtil.Format(AV186DDO_PCTable_PolizaPolizaFechaEmisionAuxDateTo, "99/99/9999"));
				}
				else
				{
					AV186DDO_PCTable_PolizaPolizaFechaEmisionAuxDateTo = context.localUtil.CToD( cgiGet( edtavDdo_pctable_polizapolizafechaemisionauxdateto_Internalname), 2);
					AssignAttri("", false, "AV186DDO_PCTable_PolizaPolizaFechaEmisionAuxDateTo", context.localUtil.Format(AV186DDO_PCTable_PolizaPolizaFechaEmisionAuxDateTo, "99/99/9999"));
				}
				// The validity-start pair of these extra dates, validated the same way.
				if ( context.localUtil.VCDate( cgiGet( edtavDdo_pctable_polizapolizavigenciadesdeauxdate_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_PCTable_Poliza Poliza Vigencia Desde Aux Date"}), 1, "vDDO_PCTABLE_POLIZAPOLIZAVIGENCIADESDEAUXDATE");
					GX_FocusControl = edtavDdo_pctable_polizapolizavigenciadesdeauxdate_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV187DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDate = DateTime.MinValue;
					AssignAttri("", false, "AV187DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDate", context.localUtil.Format(AV187DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDate, "99/99/9999"));
				}
				else
				{
					AV187DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDate = context.localUtil.CToD( cgiGet( edtavDdo_pctable_polizapolizavigenciadesdeauxdate_Internalname), 2);
					AssignAttri("", false, "AV187DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDate", context.localUtil.Format(AV187DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDate, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDdo_pctable_polizapolizavigenciadesdeauxdateto_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_PCTable_Poliza Poliza Vigencia Desde Aux Date To"}), 1, "vDDO_PCTABLE_POLIZAPOLIZAVIGENCIADESDEAUXDATETO");
					GX_FocusControl = edtavDdo_pctable_polizapolizavigenciadesdeauxdateto_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV188DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDateTo = DateTime.MinValue;
					AssignAttri("", false, "AV188DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDateTo", context.localUtil.Format(AV188DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDateTo, "99/99/9999"));
				}
				else
				{
					AV188DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDateTo = context.localUtil.CToD( cgiGet( edtavDdo_pctable_polizapolizavigenciadesdeauxdateto_Internalname), 2);
					AssignAttri("", false, "AV188DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDateTo", context.localUtil.Format(AV188DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDateTo, "99/99/9999"));
				}
				// The validity-end pair of these extra dates; a failure here raises wbErr just
				// like a filter-row date.
				if ( context.localUtil.VCDate( cgiGet( edtavDdo_pctable_polizapolizavigenciahastaauxdate_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_PCTable_Poliza Poliza Vigencia Hasta Aux Date"}), 1, "vDDO_PCTABLE_POLIZAPOLIZAVIGENCIAHASTAAUXDATE");
					GX_FocusControl = edtavDdo_pctable_polizapolizavigenciahastaauxdate_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV189DDO_PCTable_PolizaPolizaVigenciaHastaAuxDate = DateTime.MinValue;
					AssignAttri("", false, "AV189DDO_PCTable_PolizaPolizaVigenciaHastaAuxDate", context.localUtil.Format(AV189DDO_PCTable_PolizaPolizaVigenciaHastaAuxDate, "99/99/9999"));
				}
				else
				{
					AV189DDO_PCTable_PolizaPolizaVigenciaHastaAuxDate = context.localUtil.CToD( cgiGet( edtavDdo_pctable_polizapolizavigenciahastaauxdate_Internalname), 2);
					AssignAttri("", false, "AV189DDO_PCTable_PolizaPolizaVigenciaHastaAuxDate", context.localUtil.Format(AV189DDO_PCTable_PolizaPolizaVigenciaHastaAuxDate, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDdo_pctable_polizapolizavigenciahastaauxdateto_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DDO_PCTable_Poliza Poliza Vigencia Hasta Aux Date To"}), 1, "vDDO_PCTABLE_POLIZAPOLIZAVIGENCIAHASTAAUXDATETO");
					GX_FocusControl = edtavDdo_pctable_polizapolizavigenciahastaauxdateto_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV190DDO_PCTable_PolizaPolizaVigenciaHastaAuxDateTo = DateTime.MinValue;
					AssignAttri("", false, "AV190DDO_PCTable_PolizaPolizaVigenciaHastaAuxDateTo", context.localUtil.Format(AV190DDO_PCTable_PolizaPolizaVigenciaHastaAuxDateTo, "99/99/9999"));
				}
				else
				{
					AV190DDO_PCTable_PolizaPolizaVigenciaHastaAuxDateTo = context.localUtil.CToD( cgiGet( edtavDdo_pctable_polizapolizavigenciahastaauxdateto_Internalname), 2);
					AssignAttri("", false, "AV190DDO_PCTable_PolizaPolizaVigenciaHastaAuxDateTo", context.localUtil.Format(AV190DDO_PCTable_PolizaPolizaVigenciaHastaAuxDateTo, "99/99/9999"));
				}
				// GXKey is derived from the GX_SESSION_ID cookie, decrypted with Decrypt64 using
				// the key returned by Crypto.GetServerKey. It is not used again in this method and
				// plays no part in the comparisons that follow.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// From here on, each current filter and sort value is compared with its posted
				// GXH_ field, and any difference sets GRID_nFirstRecordOnPage to 0. Every
				// comparison runs even after one has already reset the offset. Example: if the
				// posted offset was 20 and only row 2's currency code changed, that single
				// comparison differs and the offset becomes 0; if nothing changed, 20 is kept.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV31DynamicFiltersSelector1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Numeric values are compared as decimals: the GXH_ text goes through CToN and the
				// short variable through Convert.ToDecimal, so a hidden "3" matches an operator of
				// 3.
				if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV27DynamicFiltersOperator1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAESTADO1"), ",", ".") != Convert.ToDecimal( AV205PCTable_PolizaPolizaEstado1) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZAAPOLIZANUMERO1"), AV193PCTable_PolizaaPolizaNumero1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Dates are compared after parsing the GXH_ text with the same CToD format code. A
				// field that failed validation now holds DateTime.MinValue, so it differs from any
				// real date parsed from its GXH_ field and also resets the offset.
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION1"), 2) != AV211PCTable_PolizaPolizaFechaEmision1 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO1"), 2) != AV208PCTable_PolizaPolizaFechaEmision_To1 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE1"), 2) != AV217PCTable_PolizaPolizaVigenciaDesde1 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO1"), 2) != AV214PCTable_PolizaPolizaVigenciaDesde_To1 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA1"), 2) != AV223PCTable_PolizaPolizaVigenciaHasta1 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO1"), 2) != AV220PCTable_PolizaPolizaVigenciaHasta_To1 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Text values are compared with StrCmp; any result other than 0 counts as a
				// change.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZAMONEDACODIGO1"), AV202PCTable_PolizaMonedaCodigo1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR1"), AV196PCTable_PolizaContratanteCodIdentificador1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO1"), AV199PCTable_PolizaContratanteNombreCompleto1) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Row 2 checks, in the same order and with the same comparison kinds as row 1.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV32DynamicFiltersSelector2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV28DynamicFiltersOperator2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAESTADO2"), ",", ".") != Convert.ToDecimal( AV206PCTable_PolizaPolizaEstado2) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZAAPOLIZANUMERO2"), AV194PCTable_PolizaaPolizaNumero2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION2"), 2) != AV212PCTable_PolizaPolizaFechaEmision2 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO2"), 2) != AV209PCTable_PolizaPolizaFechaEmision_To2 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE2"), 2) != AV218PCTable_PolizaPolizaVigenciaDesde2 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO2"), 2) != AV215PCTable_PolizaPolizaVigenciaDesde_To2 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA2"), 2) != AV224PCTable_PolizaPolizaVigenciaHasta2 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO2"), 2) != AV221PCTable_PolizaPolizaVigenciaHasta_To2 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZAMONEDACODIGO2"), AV203PCTable_PolizaMonedaCodigo2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR2"), AV197PCTable_PolizaContratanteCodIdentificador2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO2"), AV200PCTable_PolizaContratanteNombreCompleto2) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Row 3 checks, again in the same order as rows 1 and 2.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV33DynamicFiltersSelector3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV29DynamicFiltersOperator3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAESTADO3"), ",", ".") != Convert.ToDecimal( AV207PCTable_PolizaPolizaEstado3) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZAAPOLIZANUMERO3"), AV195PCTable_PolizaaPolizaNumero3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION3"), 2) != AV213PCTable_PolizaPolizaFechaEmision3 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO3"), 2) != AV210PCTable_PolizaPolizaFechaEmision_To3 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE3"), 2) != AV219PCTable_PolizaPolizaVigenciaDesde3 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO3"), 2) != AV216PCTable_PolizaPolizaVigenciaDesde_To3 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA3"), 2) != AV225PCTable_PolizaPolizaVigenciaHasta3 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO3"), 2) != AV222PCTable_PolizaPolizaVigenciaHasta_To3 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZAMONEDACODIGO3"), AV204PCTable_PolizaMonedaCodigo3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR3"), AV198PCTable_PolizaContratanteCodIdentificador3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO3"), AV201PCTable_PolizaContratanteNombreCompleto3) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// A different sort code also restarts the grid from record 0, compared as a
				// decimal like the other numeric values.
				if ( context.localUtil.CToN( cgiGet( "GXH_vORDEREDBY"), ",", ".") != Convert.ToDecimal( AV54OrderedBy) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// The descending flag is compared as a boolean after StrToBool on the GXH_ text,
				// so flipping only the sort direction also resets the offset.
				if ( ! ( StringUtil.StrToBool( cgiGet( "GXH_vORDEREDDSC")) == AV56OrderedDsc ) )
				{
					GRID_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// Any request method other than POST reads nothing from the form and runs
				// dynload_actions instead, so none of the variables above are changed on that
				// path.
				dynload_actions( ) ;
			}
		}

	}
}
