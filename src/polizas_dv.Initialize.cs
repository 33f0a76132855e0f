/*
 * Supplies the teardown and the starting state for the polizas_dv page class, a GXDataArea.
 * initialize gives every field a known value: empty strings, DateTime.MinValue for dates, new
 * empty collections and SDT objects, and one-element arrays that act as row buffers. It then
 * builds the pr_sc3 data-store provider around those buffers, so the buffers must exist before the
 * provider is constructed. cleanup flushes pending output, calls CloseOpenCursors and closes
 * database connections only when the page is the main program.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class polizas_dv : GeneXus.Http.GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Releases the page's resources in a fixed order: output first, then cursors, then
		/// connections.
		/// </summary>
		public override void cleanup( )
		{
			// Flushing comes first so any buffered response content is written before the
			// connections it may depend on are closed.
			flushBuffer();
			CloseOpenCursors();
			// Connections belong to the context and are closed only when this object is the main
			// program; otherwise they are left open for whoever runs it.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has an empty body, so the call from cleanup has no effect in this class.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Puts every field into its empty state and then wires the query buffers to pr_sc3. Every
		/// reference field used later gets a non-null value here, so code that reads them does not
		/// need to check for null.
		/// </summary>
		public override void initialize( )
		{
			// Values exchanged with the pagination bar and the grid drop-down controls start as
			// empty strings, meaning no page selected, no event key and no filter text.
			Gridpaginationbar_Selectedpage = "";
			Ddo_grid_Activeeventkey = "";
			Ddo_grid_Selectedvalue_get = "";
			Ddo_grid_Filteredtextto_get = "";
			Ddo_grid_Filteredtext_get = "";
			Ddo_grid_Selectedcolumn = "";
			Ddo_gridcolumnsselector_Columnsselectorvalues = "";
			Ddo_managefilters_Activeeventkey = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// The dynamic filters come in three rows, numbered by the trailing 1, 2 and 3. Each
			// row has a selector string plus one value for every filterable column of the policy
			// table.
			AV31DynamicFiltersSelector1 = "";
			AV193PCTable_PolizaaPolizaNumero1 = "";
			// Date filters come in pairs, a lower bound and an upper bound marked _To.
			// DateTime.MinValue is the unset value here, so FechaEmision1 = MinValue together with
			// FechaEmision_To1 = MinValue describes an empty range.
			AV211PCTable_PolizaPolizaFechaEmision1 = DateTime.MinValue;
			AV208PCTable_PolizaPolizaFechaEmision_To1 = DateTime.MinValue;
			AV217PCTable_PolizaPolizaVigenciaDesde1 = DateTime.MinValue;
			AV214PCTable_PolizaPolizaVigenciaDesde_To1 = DateTime.MinValue;
			AV223PCTable_PolizaPolizaVigenciaHasta1 = DateTime.MinValue;
			AV220PCTable_PolizaPolizaVigenciaHasta_To1 = DateTime.MinValue;
			AV202PCTable_PolizaMonedaCodigo1 = "";
			AV196PCTable_PolizaContratanteCodIdentificador1 = "";
			AV199PCTable_PolizaContratanteNombreCompleto1 = "";
			AV32DynamicFiltersSelector2 = "";
			AV194PCTable_PolizaaPolizaNumero2 = "";
			AV212PCTable_PolizaPolizaFechaEmision2 = DateTime.MinValue;
			AV209PCTable_PolizaPolizaFechaEmision_To2 = DateTime.MinValue;
			AV218PCTable_PolizaPolizaVigenciaDesde2 = DateTime.MinValue;
			AV215PCTable_PolizaPolizaVigenciaDesde_To2 = DateTime.MinValue;
			AV224PCTable_PolizaPolizaVigenciaHasta2 = DateTime.MinValue;
			AV221PCTable_PolizaPolizaVigenciaHasta_To2 = DateTime.MinValue;
			AV203PCTable_PolizaMonedaCodigo2 = "";
			AV197PCTable_PolizaContratanteCodIdentificador2 = "";
			AV200PCTable_PolizaContratanteNombreCompleto2 = "";
			AV33DynamicFiltersSelector3 = "";
			AV195PCTable_PolizaaPolizaNumero3 = "";
			AV213PCTable_PolizaPolizaFechaEmision3 = DateTime.MinValue;
			AV210PCTable_PolizaPolizaFechaEmision_To3 = DateTime.MinValue;
			AV219PCTable_PolizaPolizaVigenciaDesde3 = DateTime.MinValue;
			AV216PCTable_PolizaPolizaVigenciaDesde_To3 = DateTime.MinValue;
			AV225PCTable_PolizaPolizaVigenciaHasta3 = DateTime.MinValue;
			AV222PCTable_PolizaPolizaVigenciaHasta_To3 = DateTime.MinValue;
			AV204PCTable_PolizaMonedaCodigo3 = "";
			AV198PCTable_PolizaContratanteCodIdentificador3 = "";
			AV201PCTable_PolizaContratanteNombreCompleto3 = "";
			AV180SesionId = "";
			// Built with the page context, as are the other SDT objects created in this method.
			AV7ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// The TF fields are the per-column grid filters. Text columns pair a typed value with
			// a _Sel field that holds a chosen exact value, and date columns pair a value with a
			// _To bound.
			AV259TFPCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
			AV260TFPCTable_PolizaPolizaFechaEmision_To = DateTime.MinValue;
			AV229TFPCTable_PolizaaPolizaNumero = "";
			AV230TFPCTable_PolizaaPolizaNumero_Sel = "";
			AV268TFPCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
			AV269TFPCTable_PolizaPolizaVigenciaDesde_To = DateTime.MinValue;
			AV270TFPCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
			AV271TFPCTable_PolizaPolizaVigenciaHasta_To = DateTime.MinValue;
			// The two multi-select column filters are collections rather than strings: the estado
			// selections hold short values and the participacion selections hold strings. Both
			// start empty, meaning nothing is selected.
			AV256TFPCTable_PolizaPolizaEstado_Sels = new GxSimpleCollection<short>();
			AV233TFPCTable_PolizaContratanteCodIdentificador = "";
			AV234TFPCTable_PolizaContratanteCodIdentificador_Sel = "";
			AV235TFPCTable_PolizaContratanteNombreCompleto = "";
			AV236TFPCTable_PolizaContratanteNombreCompleto_Sel = "";
			AV243TFPCTable_PolizaMonedaCodigo = "";
			AV244TFPCTable_PolizaMonedaCodigo_Sel = "";
			AV261TFPCTable_PolizaPolizaParticipacion_Sels = new GxSimpleCollection<string>();
			// Left empty here and given the page name at the end of initialize.
			AV350Pgmname = "";
			AV40GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			// Only a placeholder; the constructor body replaces it with today's date before
			// returning.
			Gx_date = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// Empty list of dropdown items for the manage-filters control, created with the
			// element name "Item".
			AV51ManageFiltersData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV19DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			// Each multi-select filter also has a string field of its own, separate from its
			// collection; both start empty.
			AV257TFPCTable_PolizaPolizaEstado_SelsJson = "";
			AV262TFPCTable_PolizaPolizaParticipacion_SelsJson = "";
			Ddo_grid_Caption = "";
			Ddo_grid_Filteredtext_set = "";
			Ddo_grid_Filteredtextto_set = "";
			Ddo_grid_Selectedvalue_set = "";
			Ddo_grid_Sortedstatus = "";
			GX_FocusControl = "";
			// The form, grid container and grid column objects are created here, so every later
			// pass through the grid code has instances to work on.
			Form = new GXWebForm();
			sPrefix = "";
			lblTextblocktitle_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnexport_Jsonclick = "";
			bttBtneditcolumns_Jsonclick = "";
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			subGrid_Linesclass = "";
			GridColumn = new GXWebColumn();
			AV173VisualizaPoliza = "";
			AV178Endosos = "";
			// A-prefixed fields hold the attribute values of the row currently being processed.
			// They start at the same empty values the filters use.
			A573PCTable_PolizaSesionId = "";
			A581PCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
			A575PCTable_PolizaaPolizaNumero = "";
			A582PCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
			A583PCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
			A585PCTable_PolizaContratanteCodIdentificador = "";
			A586PCTable_PolizaContratanteNombreCompleto = "";
			A587PCTable_PolizaMonedaCodigo = "";
			A595PCTable_PolizaPolizaParticipacion = "";
			ucGridpaginationbar = new GXUserControl();
			lblTxtscript_Jsonclick = "";
			ucPopup = new GXUserControl();
			lblJsdynamicfilters_Jsonclick = "";
			ucDdo_grid = new GXUserControl();
			ucDdo_gridcolumnsselector = new GXUserControl();
			// Auxiliary dates tied to the date-range drop-downs, one lower and one upper value for
			// each of the three date columns.
			AV185DDO_PCTable_PolizaPolizaFechaEmisionAuxDate = DateTime.MinValue;
			AV186DDO_PCTable_PolizaPolizaFechaEmisionAuxDateTo = DateTime.MinValue;
			AV187DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDate = DateTime.MinValue;
			AV188DDO_PCTable_PolizaPolizaVigenciaDesdeAuxDateTo = DateTime.MinValue;
			AV189DDO_PCTable_PolizaPolizaVigenciaHastaAuxDate = DateTime.MinValue;
			AV190DDO_PCTable_PolizaPolizaVigenciaHastaAuxDateTo = DateTime.MinValue;
			// Strings used while reading an incoming event: its name, the grid and row it targets,
			// and its type. They start empty so that no event is pending.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// Separate string fields paired with the VisualizaPoliza and Endosos values; both
			// start empty.
			AV348Visualizapoliza_GXI = "";
			AV349Endosos_GXI = "";
			// The Polizas_dvds_ fields repeat the filter set with a running index from 1 to 60:
			// the three dynamic rows, then the column filters. Only the two multi-select ones are
			// collections.
			AV338Polizas_dvds_51_tfpctable_polizapolizaestado_sels = new GxSimpleCollection<short>();
			// The collection's element type matches the source filter, string for participacion
			// and short for estado above.
			AV345Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels = new GxSimpleCollection<string>();
			scmdbuf = "";
			// Each lV field shares its number with an AV field below (lV291 with AV291, and so
			// on). Both start empty and only the text filters have an lV twin.
			lV291Polizas_dvds_4_pctable_polizaapolizanumero1 = "";
			lV298Polizas_dvds_11_pctable_polizamonedacodigo1 = "";
			lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = "";
			lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = "";
			lV305Polizas_dvds_18_pctable_polizaapolizanumero2 = "";
			lV312Polizas_dvds_25_pctable_polizamonedacodigo2 = "";
			lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = "";
			lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = "";
			lV319Polizas_dvds_32_pctable_polizaapolizanumero3 = "";
			lV326Polizas_dvds_39_pctable_polizamonedacodigo3 = "";
			lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = "";
			lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = "";
			lV331Polizas_dvds_44_tfpctable_polizaapolizanumero = "";
			lV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = "";
			lV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = "";
			lV343Polizas_dvds_56_tfpctable_polizamonedacodigo = "";
			// Index 1 in the running Polizas_dvds_ sequence is the selector of the first dynamic
			// row. Indexes 15 and 29 are the selectors of rows two and three, each followed by
			// that row's values.
			AV288Polizas_dvds_1_dynamicfiltersselector1 = "";
			AV291Polizas_dvds_4_pctable_polizaapolizanumero1 = "";
			AV292Polizas_dvds_5_pctable_polizapolizafechaemision1 = DateTime.MinValue;
			AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1 = DateTime.MinValue;
			AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1 = DateTime.MinValue;
			AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 = DateTime.MinValue;
			AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1 = DateTime.MinValue;
			AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 = DateTime.MinValue;
			AV298Polizas_dvds_11_pctable_polizamonedacodigo1 = "";
			AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = "";
			AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = "";
			AV302Polizas_dvds_15_dynamicfiltersselector2 = "";
			AV305Polizas_dvds_18_pctable_polizaapolizanumero2 = "";
			AV306Polizas_dvds_19_pctable_polizapolizafechaemision2 = DateTime.MinValue;
			AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2 = DateTime.MinValue;
			AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2 = DateTime.MinValue;
			AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 = DateTime.MinValue;
			AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2 = DateTime.MinValue;
			AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 = DateTime.MinValue;
			AV312Polizas_dvds_25_pctable_polizamonedacodigo2 = "";
			AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = "";
			AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = "";
			AV316Polizas_dvds_29_dynamicfiltersselector3 = "";
			AV319Polizas_dvds_32_pctable_polizaapolizanumero3 = "";
			AV320Polizas_dvds_33_pctable_polizapolizafechaemision3 = DateTime.MinValue;
			AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3 = DateTime.MinValue;
			AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3 = DateTime.MinValue;
			AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 = DateTime.MinValue;
			AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3 = DateTime.MinValue;
			AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 = DateTime.MinValue;
			AV326Polizas_dvds_39_pctable_polizamonedacodigo3 = "";
			AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = "";
			AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = "";
			AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision = DateTime.MinValue;
			AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to = DateTime.MinValue;
			// The _sel value is set before its text partner. Both are plain assignments with no
			// dependency between them, so their order here has no effect.
			AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel = "";
			AV331Polizas_dvds_44_tfpctable_polizaapolizanumero = "";
			AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde = DateTime.MinValue;
			AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to = DateTime.MinValue;
			AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta = DateTime.MinValue;
			AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to = DateTime.MinValue;
			AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel = "";
			AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = "";
			AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel = "";
			AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = "";
			AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel = "";
			AV343Polizas_dvds_56_tfpctable_polizamonedacodigo = "";
			// Buffers for the row query: each is a one-element array, so numeric ones start at
			// zero and string ones at "". Each n-prefixed bool array runs beside the value array
			// of the same name and starts false.
			H00472_A576PCTable_PolizaaPolizaEndosoNumero = new short[1] ;
			H00472_n576PCTable_PolizaaPolizaEndosoNumero = new bool[] {false} ;
			H00472_A592PCTable_PolizaPolizaCoaseguro = new short[1] ;
			H00472_n592PCTable_PolizaPolizaCoaseguro = new bool[] {false} ;
			H00472_A590PCTable_PolizaPolizaRenovacion = new short[1] ;
			H00472_n590PCTable_PolizaPolizaRenovacion = new bool[] {false} ;
			H00472_A595PCTable_PolizaPolizaParticipacion = new string[] {""} ;
			H00472_n595PCTable_PolizaPolizaParticipacion = new bool[] {false} ;
			H00472_A587PCTable_PolizaMonedaCodigo = new string[] {""} ;
			H00472_n587PCTable_PolizaMonedaCodigo = new bool[] {false} ;
			H00472_A586PCTable_PolizaContratanteNombreCompleto = new string[] {""} ;
			H00472_n586PCTable_PolizaContratanteNombreCompleto = new bool[] {false} ;
			H00472_A585PCTable_PolizaContratanteCodIdentificador = new string[] {""} ;
			H00472_n585PCTable_PolizaContratanteCodIdentificador = new bool[] {false} ;
			H00472_A598PCTable_PolizaPolizaEstado = new short[1] ;
			H00472_n598PCTable_PolizaPolizaEstado = new bool[] {false} ;
			H00472_A591PCTable_PolizaPolizaReaseguroFacultativo = new short[1] ;
			H00472_n591PCTable_PolizaPolizaReaseguroFacultativo = new bool[] {false} ;
			H00472_A583PCTable_PolizaPolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
			H00472_n583PCTable_PolizaPolizaVigenciaHasta = new bool[] {false} ;
			H00472_A582PCTable_PolizaPolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
			H00472_n582PCTable_PolizaPolizaVigenciaDesde = new bool[] {false} ;
			H00472_A575PCTable_PolizaaPolizaNumero = new string[] {""} ;
			H00472_n575PCTable_PolizaaPolizaNumero = new bool[] {false} ;
			H00472_A581PCTable_PolizaPolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
			H00472_n581PCTable_PolizaPolizaFechaEmision = new bool[] {false} ;
			// CorredorId, Secuencia and SesionId are the only H00472 buffers without an n-prefixed
			// companion array.
			H00472_A599PCTable_PolizaCorredorId = new long[1] ;
			H00472_A574PCTable_PolizaSecuencia = new int[1] ;
			H00472_A573PCTable_PolizaSesionId = new string[] {""} ;
			// Single-element buffer for the record-count query that feeds the grid's total.
			H00473_AGRID_nRecordCount = new long[1] ;
			// The request object and the corredor info SDT are created with the context like the
			// other SDTs.
			AV43HTTPRequest = new GxHttpRequest( context);
			AV90SDTInfoCorredores = new SdtSDTInfoCorredores(context);
			// Two separate fields are each filled from context.GetSession(); code elsewhere can
			// use either name.
			AV174WebSession = context.GetSession();
			AV92Session = context.GetSession();
			// Guid.Empty is the starting key until another value is assigned.
			AV280Key = Guid.Empty;
			imgAdddynamicfilters1_Jsonclick = "";
			imgRemovedynamicfilters1_Jsonclick = "";
			imgAdddynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters3_Jsonclick = "";
			AV175WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV9ColumnsSelectorXML = "";
			GridRow = new GXWebRow();
			AV53ManageFiltersXml = "";
			AV35ExcelFilename = "";
			AV34ErrorMessage = "";
			AV162UserCustomValue = "";
			AV8ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV42GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// The GXt_char fields are scratch strings and start empty.
			GXt_char2 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			// Working objects for building grid-state entries and the transaction context, each
			// starting as a new empty SDT.
			AV41GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV158TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			// RutCorredor and url_poliza start empty; GXt_char7 is another scratch string.
			AV88RutCorredor = "";
			AV161url_poliza = "";
			GXt_char7 = "";
			// Manage-filters control and its caption; the caption starts empty.
			ucDdo_managefilters = new GXUserControl();
			Ddo_managefilters_Caption = "";
			// Labels that frame each dynamic filter row, one prefix and one middle label for each
			// of the three rows.
			lblDynamicfiltersprefix1_Jsonclick = "";
			lblDynamicfiltersmiddle1_Jsonclick = "";
			lblDynamicfiltersprefix2_Jsonclick = "";
			lblDynamicfiltersmiddle2_Jsonclick = "";
			lblDynamicfiltersprefix3_Jsonclick = "";
			lblDynamicfiltersmiddle3_Jsonclick = "";
			sImgUrl = "";
			// Labels shown between the two bounds of each date range. The _11, _12 and _13
			// suffixes give each of the three dynamic rows its own labels for the three date
			// columns.
			lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Jsonclick = "";
			lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Jsonclick = "";
			lblPctable_polizapolizafechaemision_rangemiddletext_13_Jsonclick = "";
			lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Jsonclick = "";
			lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Jsonclick = "";
			lblPctable_polizapolizafechaemision_rangemiddletext_12_Jsonclick = "";
			lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Jsonclick = "";
			lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Jsonclick = "";
			lblPctable_polizapolizafechaemision_rangemiddletext_11_Jsonclick = "";
			// Two separate message lists, each created empty.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			ROClassString = "";
			GXCCtl = "";
			// Created after every H00472 and H00473 field exists, because the provider receives
			// those array objects themselves. The first inner array groups the H00472 row buffers
			// and the second holds the single count buffer. Arrays are passed by reference, so
			// replacing one of these fields later would leave the provider writing into the old
			// array.
			pr_sc3 = new DataStoreProvider(context, new polizas_dv__sc3(),
				new Object[][] {
				new Object[] {
				H00472_A576PCTable_PolizaaPolizaEndosoNumero, H00472_n576PCTable_PolizaaPolizaEndosoNumero, H00472_A592PCTable_PolizaPolizaCoaseguro, H00472_n592PCTable_PolizaPolizaCoaseguro, H00472_A590PCTable_PolizaPolizaRenovacion, H00472_n590PCTable_PolizaPolizaRenovacion, H00472_A595PCTable_PolizaPolizaParticipacion, H00472_n595PCTable_PolizaPolizaParticipacion, H00472_A587PCTable_PolizaMonedaCodigo, H00472_n587PCTable_PolizaMonedaCodigo,
				H00472_A586PCTable_PolizaContratanteNombreCompleto, H00472_n586PCTable_PolizaContratanteNombreCompleto, H00472_A585PCTable_PolizaContratanteCodIdentificador, H00472_n585PCTable_PolizaContratanteCodIdentificador, H00472_A598PCTable_PolizaPolizaEstado, H00472_n598PCTable_PolizaPolizaEstado, H00472_A591PCTable_PolizaPolizaReaseguroFacultativo, H00472_n591PCTable_PolizaPolizaReaseguroFacultativo, H00472_A583PCTable_PolizaPolizaVigenciaHasta, H00472_n583PCTable_PolizaPolizaVigenciaHasta,
				H00472_A582PCTable_PolizaPolizaVigenciaDesde, H00472_n582PCTable_PolizaPolizaVigenciaDesde, H00472_A575PCTable_PolizaaPolizaNumero, H00472_n575PCTable_PolizaaPolizaNumero, H00472_A581PCTable_PolizaPolizaFechaEmision, H00472_n581PCTable_PolizaPolizaFechaEmision, H00472_A599PCTable_PolizaCorredorId, H00472_A574PCTable_PolizaSecuencia, H00472_A573PCTable_PolizaSesionId
				}
				, new Object[] {
				H00473_AGRID_nRecordCount
				}
			}
			);
			// Sets the current date from the context and the page name string, replacing the
			// placeholders assigned earlier in this method.
			Gx_date = DateTimeUtil.Today( context);
			AV350Pgmname = "polizas_dv";
			Gx_date = DateTimeUtil.Today( context);
			AV350Pgmname = "polizas_dv";
			// Clears the context error code so that the page starts with no error recorded from
			// setup.
			context.Gx_err = 0;
		}

	}

}
