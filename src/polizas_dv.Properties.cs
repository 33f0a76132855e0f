/*
 * Sets the starting state of the policy list page's controls before it renders: theme, the three
 * dynamic filter rows, grid column visibility, the column header dropdown, a popup window, the
 * pagination bar and the form caption. initialize_properties sets the theme, then calls
 * init_default_properties, then makes its own assignments, so for any member both touch, the value
 * written here is the one that remains. Most dropdown settings are pipe-delimited strings whose
 * slots line up, in order, with the twelve column ids listed in Ddo_grid_Columnids.
 * SupportAjaxEvent reports that the page handles Ajax events.
 */
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public partial class polizas_dv : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as one straight sequence with no branching except the two SPA checks. Every
      /// assignment is a fixed literal, so the result does not depend on request data beyond
      /// whether the request is an SPA request.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set before init_default_properties runs, so the defaults are applied with
         // this theme already selected.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // For SPA requests, JavaScript output is switched off around the whole block. The
         // matching enableJsOutput call at the end uses the same test, so the two calls stay
         // paired.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Must run before the assignments below, because several of them overwrite members it may
         // also set.
         init_default_properties();
         // The three checkbox columns get empty captions here, before their visibility flags are
         // set further down.
         chkPCTable_PolizaPolizaCoaseguro.Caption = "";
         chkPCTable_PolizaPolizaRenovacion.Caption = "";
         // Each Jsonclick member is cleared to an empty string, so no control starts with a client
         // click script.
         cmbPCTable_PolizaPolizaParticipacion_Jsonclick = "";
         edtPCTable_PolizaMonedaCodigo_Jsonclick = "";
         edtPCTable_PolizaContratanteNombreCompleto_Jsonclick = "";
         edtPCTable_PolizaContratanteCodIdentificador_Jsonclick = "";
         cmbPCTable_PolizaPolizaEstado_Jsonclick = "";
         chkPCTable_PolizaPolizaReaseguroFacultativo.Caption = "";
         edtPCTable_PolizaPolizaVigenciaHasta_Jsonclick = "";
         edtPCTable_PolizaPolizaVigenciaDesde_Jsonclick = "";
         edtPCTable_PolizaaPolizaNumero_Jsonclick = "";
         edtPCTable_PolizaPolizaFechaEmision_Jsonclick = "";
         edtPCTable_PolizaCorredorId_Jsonclick = "";
         edtPCTable_PolizaSecuencia_Jsonclick = "";
         edtPCTable_PolizaSesionId_Jsonclick = "";
         // The endosos and visualizapoliza grid cells start enabled, with visibility set to -1,
         // the same value the data columns use further down.
         edtavEndosos_Jsonclick = "";
         edtavEndosos_Visible = -1;
         edtavEndosos_Enabled = 1;
         edtavVisualizapoliza_Jsonclick = "";
         edtavVisualizapoliza_Visible = -1;
         edtavVisualizapoliza_Enabled = 1;
         // Filter row 1 begins here. Each date field has a from editor, a to editor and a class
         // for the cell holding the to editor. The same pattern repeats for rows 2 and 3 using
         // suffixes 2 and 3.
         edtavPctable_polizapolizafechaemision_to1_Jsonclick = "";
         edtavPctable_polizapolizafechaemision_to1_Enabled = 1;
         // The to-cell class starts empty. The range cells are given "MergeDataCell" later in this
         // method.
         cellPctable_polizapolizafechaemision_to_cell1_Class = "";
         edtavPctable_polizapolizafechaemision1_Jsonclick = "";
         edtavPctable_polizapolizafechaemision1_Enabled = 1;
         edtavPctable_polizapolizavigenciadesde_to1_Jsonclick = "";
         edtavPctable_polizapolizavigenciadesde_to1_Enabled = 1;
         cellPctable_polizapolizavigenciadesde_to_cell1_Class = "";
         edtavPctable_polizapolizavigenciadesde1_Jsonclick = "";
         edtavPctable_polizapolizavigenciadesde1_Enabled = 1;
         edtavPctable_polizapolizavigenciahasta_to1_Jsonclick = "";
         edtavPctable_polizapolizavigenciahasta_to1_Enabled = 1;
         cellPctable_polizapolizavigenciahasta_to_cell1_Class = "";
         edtavPctable_polizapolizavigenciahasta1_Jsonclick = "";
         edtavPctable_polizapolizavigenciahasta1_Enabled = 1;
         edtavPctable_polizacontratantenombrecompleto1_Jsonclick = "";
         edtavPctable_polizacontratantenombrecompleto1_Enabled = 1;
         edtavPctable_polizacontratantecodidentificador1_Jsonclick = "";
         edtavPctable_polizacontratantecodidentificador1_Enabled = 1;
         edtavPctable_polizamonedacodigo1_Jsonclick = "";
         edtavPctable_polizamonedacodigo1_Enabled = 1;
         edtavPctable_polizaapolizanumero1_Jsonclick = "";
         edtavPctable_polizaapolizanumero1_Enabled = 1;
         cmbavPctable_polizapolizaestado1_Jsonclick = "";
         cmbavPctable_polizapolizaestado1.Enabled = 1;
         // The operator combo for each row is enabled alongside that row's value editors.
         cmbavDynamicfiltersoperator1_Jsonclick = "";
         cmbavDynamicfiltersoperator1.Enabled = 1;
         // Only rows 1 and 2 set visibility for the add and remove filter images in this method.
         imgRemovedynamicfilters1_Visible = 1;
         imgAdddynamicfilters1_Visible = 1;
         edtavPctable_polizapolizafechaemision_to2_Jsonclick = "";
         edtavPctable_polizapolizafechaemision_to2_Enabled = 1;
         cellPctable_polizapolizafechaemision_to_cell2_Class = "";
         edtavPctable_polizapolizafechaemision2_Jsonclick = "";
         edtavPctable_polizapolizafechaemision2_Enabled = 1;
         edtavPctable_polizapolizavigenciadesde_to2_Jsonclick = "";
         edtavPctable_polizapolizavigenciadesde_to2_Enabled = 1;
         cellPctable_polizapolizavigenciadesde_to_cell2_Class = "";
         edtavPctable_polizapolizavigenciadesde2_Jsonclick = "";
         edtavPctable_polizapolizavigenciadesde2_Enabled = 1;
         edtavPctable_polizapolizavigenciahasta_to2_Jsonclick = "";
         edtavPctable_polizapolizavigenciahasta_to2_Enabled = 1;
         cellPctable_polizapolizavigenciahasta_to_cell2_Class = "";
         edtavPctable_polizapolizavigenciahasta2_Jsonclick = "";
         edtavPctable_polizapolizavigenciahasta2_Enabled = 1;
         edtavPctable_polizacontratantenombrecompleto2_Jsonclick = "";
         edtavPctable_polizacontratantenombrecompleto2_Enabled = 1;
         edtavPctable_polizacontratantecodidentificador2_Jsonclick = "";
         edtavPctable_polizacontratantecodidentificador2_Enabled = 1;
         edtavPctable_polizamonedacodigo2_Jsonclick = "";
         edtavPctable_polizamonedacodigo2_Enabled = 1;
         edtavPctable_polizaapolizanumero2_Jsonclick = "";
         edtavPctable_polizaapolizanumero2_Enabled = 1;
         cmbavPctable_polizapolizaestado2_Jsonclick = "";
         cmbavPctable_polizapolizaestado2.Enabled = 1;
         cmbavDynamicfiltersoperator2_Jsonclick = "";
         cmbavDynamicfiltersoperator2.Enabled = 1;
         imgRemovedynamicfilters2_Visible = 1;
         imgAdddynamicfilters2_Visible = 1;
         edtavPctable_polizapolizafechaemision_to3_Jsonclick = "";
         edtavPctable_polizapolizafechaemision_to3_Enabled = 1;
         cellPctable_polizapolizafechaemision_to_cell3_Class = "";
         edtavPctable_polizapolizafechaemision3_Jsonclick = "";
         edtavPctable_polizapolizafechaemision3_Enabled = 1;
         edtavPctable_polizapolizavigenciadesde_to3_Jsonclick = "";
         edtavPctable_polizapolizavigenciadesde_to3_Enabled = 1;
         cellPctable_polizapolizavigenciadesde_to_cell3_Class = "";
         edtavPctable_polizapolizavigenciadesde3_Jsonclick = "";
         edtavPctable_polizapolizavigenciadesde3_Enabled = 1;
         edtavPctable_polizapolizavigenciahasta_to3_Jsonclick = "";
         edtavPctable_polizapolizavigenciahasta_to3_Enabled = 1;
         cellPctable_polizapolizavigenciahasta_to_cell3_Class = "";
         edtavPctable_polizapolizavigenciahasta3_Jsonclick = "";
         edtavPctable_polizapolizavigenciahasta3_Enabled = 1;
         edtavPctable_polizacontratantenombrecompleto3_Jsonclick = "";
         edtavPctable_polizacontratantenombrecompleto3_Enabled = 1;
         edtavPctable_polizacontratantecodidentificador3_Jsonclick = "";
         edtavPctable_polizacontratantecodidentificador3_Enabled = 1;
         edtavPctable_polizamonedacodigo3_Jsonclick = "";
         edtavPctable_polizamonedacodigo3_Enabled = 1;
         edtavPctable_polizaapolizanumero3_Jsonclick = "";
         edtavPctable_polizaapolizanumero3_Enabled = 1;
         cmbavPctable_polizapolizaestado3_Jsonclick = "";
         cmbavPctable_polizapolizaestado3.Enabled = 1;
         cmbavDynamicfiltersoperator3_Jsonclick = "";
         cmbavDynamicfiltersoperator3.Enabled = 1;
         // The field selectors are enabled in reverse order, 3, 2, 1. Each assignment is
         // independent, so the order has no effect.
         cmbavDynamicfiltersselector3_Jsonclick = "";
         cmbavDynamicfiltersselector3.Enabled = 1;
         cmbavDynamicfiltersselector2_Jsonclick = "";
         cmbavDynamicfiltersselector2.Enabled = 1;
         cmbavDynamicfiltersselector1_Jsonclick = "";
         cmbavDynamicfiltersselector1.Enabled = 1;
         cmbavOrderedby_Jsonclick = "";
         cmbavOrderedby.Enabled = 1;
         // Row 3's range layout: the middle label between the from and to dates uses
         // "DataFilterDescription", and the date cells use "MergeDataCell". Rows 2 and 1 repeat
         // this below.
         lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Class = "DataFilterDescription";
         cellPctable_polizapolizavigenciahasta_cell3_Class = "MergeDataCell";
         lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Class = "DataFilterDescription";
         cellPctable_polizapolizavigenciadesde_cell3_Class = "MergeDataCell";
         lblPctable_polizapolizafechaemision_rangemiddletext_13_Class = "DataFilterDescription";
         cellPctable_polizapolizafechaemision_cell3_Class = "MergeDataCell";
         // Every value editor and range table in row 3 starts visible, with all filter field types
         // shown at once. Rows 2 and 1 repeat this below.
         cmbavDynamicfiltersoperator3.Visible = 1;
         edtavPctable_polizacontratantenombrecompleto3_Visible = 1;
         edtavPctable_polizacontratantecodidentificador3_Visible = 1;
         edtavPctable_polizamonedacodigo3_Visible = 1;
         tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta3_Visible = 1;
         tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde3_Visible = 1;
         tblTablemergeddynamicfilterspctable_polizapolizafechaemision3_Visible = 1;
         edtavPctable_polizaapolizanumero3_Visible = 1;
         cmbavPctable_polizapolizaestado3.Visible = 1;
         lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Class = "DataFilterDescription";
         cellPctable_polizapolizavigenciahasta_cell2_Class = "MergeDataCell";
         lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Class = "DataFilterDescription";
         cellPctable_polizapolizavigenciadesde_cell2_Class = "MergeDataCell";
         lblPctable_polizapolizafechaemision_rangemiddletext_12_Class = "DataFilterDescription";
         cellPctable_polizapolizafechaemision_cell2_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator2.Visible = 1;
         edtavPctable_polizacontratantenombrecompleto2_Visible = 1;
         edtavPctable_polizacontratantecodidentificador2_Visible = 1;
         edtavPctable_polizamonedacodigo2_Visible = 1;
         tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta2_Visible = 1;
         tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde2_Visible = 1;
         tblTablemergeddynamicfilterspctable_polizapolizafechaemision2_Visible = 1;
         edtavPctable_polizaapolizanumero2_Visible = 1;
         cmbavPctable_polizapolizaestado2.Visible = 1;
         lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Class = "DataFilterDescription";
         cellPctable_polizapolizavigenciahasta_cell1_Class = "MergeDataCell";
         lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Class = "DataFilterDescription";
         cellPctable_polizapolizavigenciadesde_cell1_Class = "MergeDataCell";
         lblPctable_polizapolizafechaemision_rangemiddletext_11_Class = "DataFilterDescription";
         cellPctable_polizapolizafechaemision_cell1_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator1.Visible = 1;
         edtavPctable_polizacontratantenombrecompleto1_Visible = 1;
         edtavPctable_polizacontratantecodidentificador1_Visible = 1;
         edtavPctable_polizamonedacodigo1_Visible = 1;
         tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta1_Visible = 1;
         tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde1_Visible = 1;
         tblTablemergeddynamicfilterspctable_polizapolizafechaemision1_Visible = 1;
         edtavPctable_polizaapolizanumero1_Visible = 1;
         cmbavPctable_polizapolizaestado1.Visible = 1;
         // The auxiliary from and to date editors for the three date range columns start with
         // empty click scripts.
         edtavDdo_pctable_polizapolizavigenciahastaauxdateto_Jsonclick = "";
         edtavDdo_pctable_polizapolizavigenciahastaauxdate_Jsonclick = "";
         edtavDdo_pctable_polizapolizavigenciadesdeauxdateto_Jsonclick = "";
         edtavDdo_pctable_polizapolizavigenciadesdeauxdate_Jsonclick = "";
         edtavDdo_pctable_polizapolizafechaemisionauxdateto_Jsonclick = "";
         edtavDdo_pctable_polizapolizafechaemisionauxdate_Jsonclick = "";
         edtavOrdereddsc_Jsonclick = "";
         edtavOrdereddsc_Visible = 1;
         // The caption holds a fixed literal rather than user-facing text.
         lblJsdynamicfilters_Caption = "JSDynamicFilters";
         // Collapsing, selection and sorting on the grid itself are all turned off with 0. Sorting
         // is configured through the column dropdown settings below instead.
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         // Hover texts for the two action cells shown in each grid row.
         edtavEndosos_Tooltiptext = "Visualizar endosos.";
         edtavVisualizapoliza_Tooltiptext = "Visualizar póliza.";
         subGrid_Sortable = 0;
         subGrid_Header = "";
         // The twelve data columns start with visibility -1. These are the same twelve listed in
         // Ddo_grid_Columnids.
         chkPCTable_PolizaPolizaCoaseguro.Visible = -1;
         chkPCTable_PolizaPolizaRenovacion.Visible = -1;
         cmbPCTable_PolizaPolizaParticipacion.Visible = -1;
         edtPCTable_PolizaMonedaCodigo_Visible = -1;
         edtPCTable_PolizaContratanteNombreCompleto_Visible = -1;
         edtPCTable_PolizaContratanteCodIdentificador_Visible = -1;
         cmbPCTable_PolizaPolizaEstado.Visible = -1;
         chkPCTable_PolizaPolizaReaseguroFacultativo.Visible = -1;
         edtPCTable_PolizaPolizaVigenciaHasta_Visible = -1;
         edtPCTable_PolizaPolizaVigenciaDesde_Visible = -1;
         edtPCTable_PolizaaPolizaNumero_Visible = -1;
         edtPCTable_PolizaPolizaFechaEmision_Visible = -1;
         // The two space-separated class names are applied together to the grid.
         subGrid_Class = "GridWithPaginationBar WorkWith";
         subGrid_Backcolorstyle = 0;
         // Several texts in this method are "WWP_" keys rather than display text. The caption
         // "Selecciona columnas" is literal text.
         Ddo_gridcolumnsselector_Updatebuttontext = "WWP_ColumnsSelectorButton";
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
         Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
         Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
         Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
         Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
         Ddo_grid_Searchbuttontext = "WWP_FilterSelected";
         // Names the procedure associated with the dropdown's data lists. Slots marked Dynamic in
         // Ddo_grid_Datalisttype are the ones without a fixed value list.
         Ddo_grid_Datalistproc = "polizas_dvGetFilterData";
         // Each pipe-separated slot lines up with a column in Ddo_grid_Columnids. For example,
         // slot 6 is column 10, PolizaEstado, with values 1:Vigente and 2:Vencida. Slot 10 is
         // column 14, PolizaParticipacion, with D, L and P. Slots 5, 11 and 12 are the three
         // checkbox columns, each with checked and unchecked values.
         Ddo_grid_Datalistfixedvalues = "||||1:WWP_TSChecked,2:WWP_TSUnChecked|1:Vigente,2:Vencida||||D:Directa,L:Líder,P:Participante|1:WWP_TSChecked,2:WWP_TSUnChecked|1:WWP_TSChecked,2:WWP_TSUnChecked";
         // Splitting on the eleven pipes gives twelve slots. Only slots 6 and 10 hold T, so
         // multiple selection applies only to PolizaEstado and PolizaParticipacion, the two
         // columns with non-checkbox fixed lists.
         Ddo_grid_Allowmultipleselection = "|||||T||||T||";
         // Slots 2, 7, 8 and 9 are Dynamic: the policy number, contractor identifier, contractor
         // name and currency code columns. Slots 1, 3 and 4, the three dates, are empty here.
         Ddo_grid_Datalisttype = "|Dynamic|||FixedValues|FixedValues|Dynamic|Dynamic|Dynamic|FixedValues|FixedValues|FixedValues";
         Ddo_grid_Includedatalist = "|T|||T|T|T|T|T|T|T|T";
         // Only slots 1, 3 and 4 hold T. These match the three Date entries in
         // Ddo_grid_Filtertype: emission date, start of validity and end of validity. Those are
         // the columns with from/to editors in each filter row.
         Ddo_grid_Filterisrange = "T||T|T||||||||";
         // Slots 1, 3 and 4 are Date and slots 2, 7, 8 and 9 are Character. These seven are
         // exactly the slots marked T in Ddo_grid_Includefilter on the next line.
         Ddo_grid_Filtertype = "Date|Character|Date|Date|||Character|Character|Character|||";
         Ddo_grid_Includefilter = "T|T|T|T|||T|T|T|||";
         Ddo_grid_Includesortasc = "T";
         // Twelve sort values, one per column in Ddo_grid_Columnids order. For example, column 5
         // maps to 1, column 6 maps to 3, and column 16 maps to 14.
         Ddo_grid_Columnssortvalues = "1|3|5|6|7|8|9|10|11|12|13|14";
         // Maps grid column ids 5 through 16 to attribute names. Every other pipe-delimited
         // Ddo_grid string is read slot by slot against this order.
         Ddo_grid_Columnids = "5:PCTable_PolizaPolizaFechaEmision|6:PCTable_PolizaaPolizaNumero|7:PCTable_PolizaPolizaVigenciaDesde|8:PCTable_PolizaPolizaVigenciaHasta|9:PCTable_PolizaPolizaReaseguroFacultativo|10:PCTable_PolizaPolizaEstado|11:PCTable_PolizaContratanteCodIdentificador|12:PCTable_PolizaContratanteNombreCompleto|13:PCTable_PolizaMonedaCodigo|14:PCTable_PolizaPolizaParticipacion|15:PCTable_PolizaPolizaRenovacion|16:PCTable_PolizaPolizaCoaseguro";
         Ddo_grid_Gridinternalname = "";
         // The popup flags are built by converting the strings "0" and "-1" with
         // StringUtil.StrToBool rather than written as boolean literals.
         Popup_Toolbar = StringUtil.StrToBool( "0");
         Popup_Titlebar = StringUtil.StrToBool( "0");
         Popup_Scrollbars = StringUtil.StrToBool( "-1");
         Popup_Menubar = StringUtil.StrToBool( "0");
         Popup_Target = "";
         // Height and width are kept as strings, 600 by 800.
         Popup_Height = "600";
         Popup_Width = "800";
         Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
         Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
         // The placeholders <CURRENT_PAGE> and <TOTAL_PAGES> stay in the caption text so that
         // values can be put in their place.
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Next = "WWP_PagingNextCaption";
         Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
         // Offers 5, 10, 20 and 50 rows per page. The selected value of 10 on the next line is one
         // of these options.
         Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
         Gridpaginationbar_Rowsperpageselectedvalue = 10;
         Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( "-1");
         Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
         Gridpaginationbar_Pagingcaptionposition = "Left";
         Gridpaginationbar_Pagingbuttonsposition = "Right";
         // Five page buttons are shown. Next and previous buttons are turned on, while first and
         // last are turned off.
         Gridpaginationbar_Pagestoshow = 5;
         Gridpaginationbar_Showlast = StringUtil.StrToBool( "0");
         Gridpaginationbar_Shownext = StringUtil.StrToBool( "-1");
         Gridpaginationbar_Showprevious = StringUtil.StrToBool( "-1");
         Gridpaginationbar_Showfirst = StringUtil.StrToBool( "0");
         Gridpaginationbar_Class = "PaginationBar";
         // The filter management dropdown uses a font icon, set by the icon type on the line after
         // the icon name.
         Ddo_managefilters_Cls = "ManageFilters";
         Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
         Ddo_managefilters_Icon = "fas fa-filter";
         Ddo_managefilters_Icontype = "FontIcon";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 16777215 is 0xFFFFFF, the largest 24-bit color value, which is white. The text color is
         // 0.
         Form.Backcolor = 16777215;
         Form.Caption = "Pólizas";
         // Set to 0 here, after the pagination bar's selected value of 10 was assigned above.
         subGrid_Rows = 0;
         // Message display mode is set last, after all the control properties.
         context.GX_msglist.DisplayMode = 1;
         // Re-enables JavaScript output only when it was disabled at the top, under the same SPA
         // test.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true unconditionally, with no dependence on request or page state.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }
   }
}
