/*
 * Reloads the policy grid and sends the hidden integrity fields that go with it. RefreshGrid sets
 * the grid's row suffix and client properties, then runs one filtered, paged query through cursor
 * pr_sc3. The query takes three dynamic filter groups, the column title filters, the sort order
 * and the session id. Each fetched row is copied into the A-prefixed attributes and handed to
 * Grid_Load, after which the end-of-data flag is published, the cursor is closed and the page is
 * drawn. The cursor calls must run in the order dynParam, pattern building, execute, read loop and
 * close. send_integrity_lvl_hashes writes values paired with signed tokens, and its per-row fields
 * are keyed by the shared sGXsfl_243_idx suffix.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.WebControls.SpaceDataTypes;
using GeneXus.Resources;
using GeneXus.XMLSerialization;
using GeneXus.Web.Security;
using GeneXus.Web.SOAP;

namespace GeneXus.Programs
{
   public partial class polizas_dv : GXDataArea
   {
      /// <summary>
      /// Rebuilds the grid for the current filters and page. The query and rendering run only when
      /// no redirect is pending and context.nUserReturn is not 1. The preparation steps before that
      /// check always run, so grid properties are still sent even when no rows are read.
      /// </summary>
      protected void RefreshGrid( )
      {
         // Formulas are initialized first, so the values computed later in this refresh start from
         // their initial state.
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // On an Ajax call the grid is updated in place, so rows left from the previous response
         // are cleared before new ones are loaded. Without this, each refresh would append to the
         // rows already shown.
         if ( isAjaxCallMode( ) )
         {
            GridContainer.ClearRows();
         }
         // wbStart and wbEnd are both set to 243, the same number that appears in nGXsfl_243_idx
         // and the 2432 suffix. They bracket the rendering of this grid.
         wbStart = 243;
         // Refresh runs before the row index is reset below, so the index always restarts at 1
         // whatever Refresh leaves in it.
         Refresh ();
         nGXsfl_243_idx = 1;
         // Builds the four-character row suffix from the numeric index. For index 1, LTrimStr
         // gives "1" and PadL left-pads it with "0" to "0001". Every per-row name built later uses
         // this suffix.
         sGXsfl_243_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_243_idx, 4, 0), 4, "0");
         // Called after the suffix is set, so it works with the suffix of the first row.
         SubsflControlProps_2432( ) ;
         bGXsfl_243_Refreshing = true;
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         // The next four properties are sent to the client as text. NToC writes the number into a
         // field of the given width and LTrim removes the padding, so cellpadding 1 becomes "1"
         // and cellspacing 2 becomes "2".
         GridContainer.AddObjectProperty("Class", "GridWithPaginationBar WorkWith");
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( subGrid_Backcolorstyle, 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( subGrid_Sortable, 1, 0, ".", "")));
         // The grid's page size comes from the same function that later limits the read loop, so
         // the client's paging and the server's row count agree.
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is reset
         // right after the call.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Skipping this block leaves the grid without rows, and the cursor is never opened, so it
         // does not need closing.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The props routine is called again here because the suffix may have changed since the
            // first call. This keeps it aligned with the current sGXsfl_243_idx.
            SubsflControlProps_2432( ) ;
            // The paging start is 0 when subGrid_Rows is 0, meaning paging is off. Otherwise it is
            // the first record of the current page.
            GXPagingFrom2 = (int)(((subGrid_Rows==0) ? 0 : GRID_nFirstRecordOnPage));
            // The paging limit does not depend on the start record. With paging off it is the
            // fixed 10000. With paging on it is one more than the page size, so a page size of 10
            // gives 11. The loop below stops after 10 records, leaving the 11th in the cursor. The
            // cursor then does not report EndOfData, and GRID_nEOF becomes 0, which signals that
            // another page exists.
            GXPagingTo2 = ((subGrid_Rows==0) ? 10000 : subGrid_fnc_Recordsperpage( )+1);
            // dynParam receives the current filter values, the row attributes, the ordering in
            // AV54OrderedBy and AV56OrderedDsc, and the session ids, along with an int array,
            // before the cursor runs. Both multi-select lists are passed along with their Count,
            // so an empty selection is given as its own value. This call has to come before
            // execute, which runs cursor 0 with the parameters.
            pr_sc3.dynParam(0, new Object[]{ new Object[]{
                                                 A598PCTable_PolizaPolizaEstado ,
                                                 AV338Polizas_dvds_51_tfpctable_polizapolizaestado_sels ,
                                                 A595PCTable_PolizaPolizaParticipacion ,
                                                 AV345Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels ,
                                                 AV288Polizas_dvds_1_dynamicfiltersselector1 ,
                                                 AV289Polizas_dvds_2_dynamicfiltersoperator1 ,
                                                 AV290Polizas_dvds_3_pctable_polizapolizaestado1 ,
                                                 AV291Polizas_dvds_4_pctable_polizaapolizanumero1 ,
                                                 AV292Polizas_dvds_5_pctable_polizapolizafechaemision1 ,
                                                 AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1 ,
                                                 AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1 ,
                                                 AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 ,
                                                 AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1 ,
                                                 AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 ,
                                                 AV298Polizas_dvds_11_pctable_polizamonedacodigo1 ,
                                                 AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 ,
                                                 AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 ,
                                                 AV301Polizas_dvds_14_dynamicfiltersenabled2 ,
                                                 AV302Polizas_dvds_15_dynamicfiltersselector2 ,
                                                 AV303Polizas_dvds_16_dynamicfiltersoperator2 ,
                                                 AV304Polizas_dvds_17_pctable_polizapolizaestado2 ,
                                                 AV305Polizas_dvds_18_pctable_polizaapolizanumero2 ,
                                                 AV306Polizas_dvds_19_pctable_polizapolizafechaemision2 ,
                                                 AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2 ,
                                                 AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2 ,
                                                 AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 ,
                                                 AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2 ,
                                                 AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 ,
                                                 AV312Polizas_dvds_25_pctable_polizamonedacodigo2 ,
                                                 AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 ,
                                                 AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 ,
                                                 AV315Polizas_dvds_28_dynamicfiltersenabled3 ,
                                                 AV316Polizas_dvds_29_dynamicfiltersselector3 ,
                                                 AV317Polizas_dvds_30_dynamicfiltersoperator3 ,
                                                 AV318Polizas_dvds_31_pctable_polizapolizaestado3 ,
                                                 AV319Polizas_dvds_32_pctable_polizaapolizanumero3 ,
                                                 AV320Polizas_dvds_33_pctable_polizapolizafechaemision3 ,
                                                 AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3 ,
                                                 AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3 ,
                                                 AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 ,
                                                 AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3 ,
                                                 AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 ,
                                                 AV326Polizas_dvds_39_pctable_polizamonedacodigo3 ,
                                                 AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 ,
                                                 AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 ,
                                                 AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision ,
                                                 AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to ,
                                                 AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel ,
                                                 AV331Polizas_dvds_44_tfpctable_polizaapolizanumero ,
                                                 AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde ,
                                                 AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to ,
                                                 AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta ,
                                                 AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to ,
                                                 AV337Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel ,
                                                 AV338Polizas_dvds_51_tfpctable_polizapolizaestado_sels.Count ,
                                                 AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel ,
                                                 AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador ,
                                                 AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel ,
                                                 AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto ,
                                                 AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel ,
                                                 AV343Polizas_dvds_56_tfpctable_polizamonedacodigo ,
                                                 AV345Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels.Count ,
                                                 AV346Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel ,
                                                 AV347Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel ,
                                                 A575PCTable_PolizaaPolizaNumero ,
                                                 A581PCTable_PolizaPolizaFechaEmision ,
                                                 A582PCTable_PolizaPolizaVigenciaDesde ,
                                                 A583PCTable_PolizaPolizaVigenciaHasta ,
                                                 A587PCTable_PolizaMonedaCodigo ,
                                                 A585PCTable_PolizaContratanteCodIdentificador ,
                                                 A586PCTable_PolizaContratanteNombreCompleto ,
                                                 A591PCTable_PolizaPolizaReaseguroFacultativo ,
                                                 A590PCTable_PolizaPolizaRenovacion ,
                                                 A592PCTable_PolizaPolizaCoaseguro ,
                                                 AV54OrderedBy ,
                                                 AV56OrderedDsc ,
                                                 A576PCTable_PolizaaPolizaEndosoNumero ,
                                                 AV180SesionId ,
                                                 A573PCTable_PolizaSesionId } ,
                                                 new int[]{
                                                 2, 10, 7, 10, 7, 2, 2, 7, 8, 8, 8, 8, 8, 8, 7, 7, 7, 10, 7, 2, 2, 7, 8, 8, 8, 8, 8, 8, 7, 7, 7, 10, 7, 2, 2, 7, 8, 8, 8, 8, 8, 8, 7, 7, 7, 8, 8, 7, 7, 8, 8, 8, 8, 2, 3, 7, 7, 7, 7, 7, 7, 3, 2, 2, 7, 10, 8, 10, 8, 10, 8, 10, 7, 10, 7, 10, 7, 10, 2, 10, 2, 10, 2, 10, 2, 10, 2, 10, 7, 7
                                                 }
            });
            // Each text filter is turned into a prefix pattern. The value is right-trimmed and "%"
            // is appended, so "AB12  " becomes "AB12%". The l-prefixed copies are what execute
            // receives, while the AV originals keep the values the user typed.
            lV291Polizas_dvds_4_pctable_polizaapolizanumero1 = StringUtil.Concat( StringUtil.RTrim( AV291Polizas_dvds_4_pctable_polizaapolizanumero1), "%", "");
            lV291Polizas_dvds_4_pctable_polizaapolizanumero1 = StringUtil.Concat( StringUtil.RTrim( AV291Polizas_dvds_4_pctable_polizaapolizanumero1), "%", "");
            lV298Polizas_dvds_11_pctable_polizamonedacodigo1 = StringUtil.Concat( StringUtil.RTrim( AV298Polizas_dvds_11_pctable_polizamonedacodigo1), "%", "");
            lV298Polizas_dvds_11_pctable_polizamonedacodigo1 = StringUtil.Concat( StringUtil.RTrim( AV298Polizas_dvds_11_pctable_polizamonedacodigo1), "%", "");
            lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = StringUtil.Concat( StringUtil.RTrim( AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1), "%", "");
            lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = StringUtil.Concat( StringUtil.RTrim( AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1), "%", "");
            lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = StringUtil.Concat( StringUtil.RTrim( AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1), "%", "");
            lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = StringUtil.Concat( StringUtil.RTrim( AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1), "%", "");
            // The same prefix patterns are built for the second dynamic filter group, covering
            // policy number, currency code, contractor identifier and contractor full name.
            lV305Polizas_dvds_18_pctable_polizaapolizanumero2 = StringUtil.Concat( StringUtil.RTrim( AV305Polizas_dvds_18_pctable_polizaapolizanumero2), "%", "");
            lV305Polizas_dvds_18_pctable_polizaapolizanumero2 = StringUtil.Concat( StringUtil.RTrim( AV305Polizas_dvds_18_pctable_polizaapolizanumero2), "%", "");
            lV312Polizas_dvds_25_pctable_polizamonedacodigo2 = StringUtil.Concat( StringUtil.RTrim( AV312Polizas_dvds_25_pctable_polizamonedacodigo2), "%", "");
            lV312Polizas_dvds_25_pctable_polizamonedacodigo2 = StringUtil.Concat( StringUtil.RTrim( AV312Polizas_dvds_25_pctable_polizamonedacodigo2), "%", "");
            lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = StringUtil.Concat( StringUtil.RTrim( AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2), "%", "");
            lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = StringUtil.Concat( StringUtil.RTrim( AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2), "%", "");
            lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = StringUtil.Concat( StringUtil.RTrim( AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2), "%", "");
            lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = StringUtil.Concat( StringUtil.RTrim( AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2), "%", "");
            // The same prefix patterns are built for the third dynamic filter group. All three
            // groups use the same fields, so a change to one group's patterns usually applies to
            // the other two.
            lV319Polizas_dvds_32_pctable_polizaapolizanumero3 = StringUtil.Concat( StringUtil.RTrim( AV319Polizas_dvds_32_pctable_polizaapolizanumero3), "%", "");
            lV319Polizas_dvds_32_pctable_polizaapolizanumero3 = StringUtil.Concat( StringUtil.RTrim( AV319Polizas_dvds_32_pctable_polizaapolizanumero3), "%", "");
            lV326Polizas_dvds_39_pctable_polizamonedacodigo3 = StringUtil.Concat( StringUtil.RTrim( AV326Polizas_dvds_39_pctable_polizamonedacodigo3), "%", "");
            lV326Polizas_dvds_39_pctable_polizamonedacodigo3 = StringUtil.Concat( StringUtil.RTrim( AV326Polizas_dvds_39_pctable_polizamonedacodigo3), "%", "");
            lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = StringUtil.Concat( StringUtil.RTrim( AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3), "%", "");
            lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = StringUtil.Concat( StringUtil.RTrim( AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3), "%", "");
            lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = StringUtil.Concat( StringUtil.RTrim( AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3), "%", "");
            lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = StringUtil.Concat( StringUtil.RTrim( AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3), "%", "");
            // The column title text filters get the same trailing "%". Their _sel counterparts are
            // passed to execute unchanged, without a pattern.
            lV331Polizas_dvds_44_tfpctable_polizaapolizanumero = StringUtil.Concat( StringUtil.RTrim( AV331Polizas_dvds_44_tfpctable_polizaapolizanumero), "%", "");
            lV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = StringUtil.Concat( StringUtil.RTrim( AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador), "%", "");
            lV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = StringUtil.Concat( StringUtil.RTrim( AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto), "%", "");
            lV343Polizas_dvds_56_tfpctable_polizamonedacodigo = StringUtil.Concat( StringUtil.RTrim( AV343Polizas_dvds_56_tfpctable_polizamonedacodigo), "%", "");
            /* Using cursor H00472 */
            pr_sc3.execute(0, new Object[] {AV180SesionId, AV290Polizas_dvds_3_pctable_polizapolizaestado1, lV291Polizas_dvds_4_pctable_polizaapolizanumero1, lV291Polizas_dvds_4_pctable_polizaapolizanumero1, AV292Polizas_dvds_5_pctable_polizapolizafechaemision1, AV292Polizas_dvds_5_pctable_polizapolizafechaemision1, AV292Polizas_dvds_5_pctable_polizapolizafechaemision1, AV292Polizas_dvds_5_pctable_polizapolizafechaemision1, AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1, AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1, AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1, AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1, AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1, AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1, AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1, AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1, AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1, AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1, AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1, lV298Polizas_dvds_11_pctable_polizamonedacodigo1, lV298Polizas_dvds_11_pctable_polizamonedacodigo1, lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1, lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1, lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1, lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1, AV304Polizas_dvds_17_pctable_polizapolizaestado2, lV305Polizas_dvds_18_pctable_polizaapolizanumero2, lV305Polizas_dvds_18_pctable_polizaapolizanumero2, AV306Polizas_dvds_19_pctable_polizapolizafechaemision2, AV306Polizas_dvds_19_pctable_polizapolizafechaemision2, AV306Polizas_dvds_19_pctable_polizapolizafechaemision2, AV306Polizas_dvds_19_pctable_polizapolizafechaemision2, AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2, AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2, AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2, AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2, AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2, AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2, AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2, AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2, AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2, AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2, AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2, lV312Polizas_dvds_25_pctable_polizamonedacodigo2, lV312Polizas_dvds_25_pctable_polizamonedacodigo2, lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2, lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2, lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2, lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2, AV318Polizas_dvds_31_pctable_polizapolizaestado3, lV319Polizas_dvds_32_pctable_polizaapolizanumero3, lV319Polizas_dvds_32_pctable_polizaapolizanumero3, AV320Polizas_dvds_33_pctable_polizapolizafechaemision3, AV320Polizas_dvds_33_pctable_polizapolizafechaemision3, AV320Polizas_dvds_33_pctable_polizapolizafechaemision3, AV320Polizas_dvds_33_pctable_polizapolizafechaemision3, AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3, AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3, AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3, AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3, AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3, AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3, AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3, AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3, AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3, AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3, AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3, lV326Polizas_dvds_39_pctable_polizamonedacodigo3, lV326Polizas_dvds_39_pctable_polizamonedacodigo3, lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3, lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3, lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3, lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3, AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision, AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to, lV331Polizas_dvds_44_tfpctable_polizaapolizanumero, AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel, AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde, AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to, AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta, AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to, lV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador, AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel, lV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto, AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel, lV343Polizas_dvds_56_tfpctable_polizamonedacodigo, AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            // The row index is reset to 1 and its suffix rebuilt to "0001" after the query opens.
            // This way the first fetched row gets the first row's control names, whatever the
            // index was before.
            nGXsfl_243_idx = 1;
            sGXsfl_243_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_243_idx, 4, 0), 4, "0");
            SubsflControlProps_2432( ) ;
            // Rows are read until the cursor reports EndOfData. When
            // paging is on, reading also stops once a full page of records has been loaded.
            // Unpaged grids stop only at the end of data.
            while ( ( (pr_sc3.getStatus(0) != DataStoreProvider.EndOfData) ) && ( ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) ) )
            {
               // Each column is copied from the fetched row buffers into the attributes before the
               // row event runs. Grid_Load reads these attributes, so the copy has to come first.
               // Every n-prefixed flag is assigned right after its value, and the two must stay
               // together.
               A576PCTable_PolizaaPolizaEndosoNumero = H00472_A576PCTable_PolizaaPolizaEndosoNumero[0];
               n576PCTable_PolizaaPolizaEndosoNumero = H00472_n576PCTable_PolizaaPolizaEndosoNumero[0];
               A592PCTable_PolizaPolizaCoaseguro = H00472_A592PCTable_PolizaPolizaCoaseguro[0];
               n592PCTable_PolizaPolizaCoaseguro = H00472_n592PCTable_PolizaPolizaCoaseguro[0];
               A590PCTable_PolizaPolizaRenovacion = H00472_A590PCTable_PolizaPolizaRenovacion[0];
               n590PCTable_PolizaPolizaRenovacion = H00472_n590PCTable_PolizaPolizaRenovacion[0];
               A595PCTable_PolizaPolizaParticipacion = H00472_A595PCTable_PolizaPolizaParticipacion[0];
               n595PCTable_PolizaPolizaParticipacion = H00472_n595PCTable_PolizaPolizaParticipacion[0];
               A587PCTable_PolizaMonedaCodigo = H00472_A587PCTable_PolizaMonedaCodigo[0];
               n587PCTable_PolizaMonedaCodigo = H00472_n587PCTable_PolizaMonedaCodigo[0];
               A586PCTable_PolizaContratanteNombreCompleto = H00472_A586PCTable_PolizaContratanteNombreCompleto[0];
               n586PCTable_PolizaContratanteNombreCompleto = H00472_n586PCTable_PolizaContratanteNombreCompleto[0];
               A585PCTable_PolizaContratanteCodIdentificador = H00472_A585PCTable_PolizaContratanteCodIdentificador[0];
               n585PCTable_PolizaContratanteCodIdentificador = H00472_n585PCTable_PolizaContratanteCodIdentificador[0];
               A598PCTable_PolizaPolizaEstado = H00472_A598PCTable_PolizaPolizaEstado[0];
               n598PCTable_PolizaPolizaEstado = H00472_n598PCTable_PolizaPolizaEstado[0];
               A591PCTable_PolizaPolizaReaseguroFacultativo = H00472_A591PCTable_PolizaPolizaReaseguroFacultativo[0];
               n591PCTable_PolizaPolizaReaseguroFacultativo = H00472_n591PCTable_PolizaPolizaReaseguroFacultativo[0];
               A583PCTable_PolizaPolizaVigenciaHasta = H00472_A583PCTable_PolizaPolizaVigenciaHasta[0];
               n583PCTable_PolizaPolizaVigenciaHasta = H00472_n583PCTable_PolizaPolizaVigenciaHasta[0];
               A582PCTable_PolizaPolizaVigenciaDesde = H00472_A582PCTable_PolizaPolizaVigenciaDesde[0];
               n582PCTable_PolizaPolizaVigenciaDesde = H00472_n582PCTable_PolizaPolizaVigenciaDesde[0];
               A575PCTable_PolizaaPolizaNumero = H00472_A575PCTable_PolizaaPolizaNumero[0];
               n575PCTable_PolizaaPolizaNumero = H00472_n575PCTable_PolizaaPolizaNumero[0];
               A581PCTable_PolizaPolizaFechaEmision = H00472_A581PCTable_PolizaPolizaFechaEmision[0];
               n581PCTable_PolizaPolizaFechaEmision = H00472_n581PCTable_PolizaPolizaFechaEmision[0];
               // The corridor id, sequence and session id are copied without a null flag, unlike
               // the columns above them.
               A599PCTable_PolizaCorredorId = H00472_A599PCTable_PolizaCorredorId[0];
               A574PCTable_PolizaSecuencia = H00472_A574PCTable_PolizaSecuencia[0];
               A573PCTable_PolizaSesionId = H00472_A573PCTable_PolizaSesionId[0];
               // Grid_Load runs once per fetched row and sees only the values just copied into the
               // attributes.
               Grid_Load ();
               // readNext comes last in the loop body. The loop condition then checks the status
               // of the next row before another row is loaded.
               pr_sc3.readNext(0);
            }
            // GRID_nEOF is 1 only when the cursor ran out of data. It is 0 when the loop stopped
            // at the page limit with rows still left, as in the 11-row example above.
            GRID_nEOF = (short)(((pr_sc3.getStatus(0) == DataStoreProvider.EndOfData) ? 1 : 0));
            // The flag is sent to the client as a one-character field, "1" or "0", so the client
            // can tell whether a next page exists.
            GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( GRID_nEOF, 1, 0, ".", "")));
            // The cursor is closed before DrawPage runs. DrawPage renders the grid and does not read
            // from the cursor.
            pr_sc3.close(0);
            // wbEnd is paired with the wbStart value set at the start of the refresh, closing the
            // span of this grid's rendering.
            wbEnd = 243;
            DrawPage( ) ;
         }
         bGXsfl_243_Refreshing = true;
      }

      /// <summary>
      /// Writes hidden fields that pair values with tokens from GetSecureSignedToken, so a value
      /// sent back can later be compared against its token. The first two pairs are page-level. The
      /// last two read A573 and A575 as they stand at call time and are keyed by the current
      /// sGXsfl_243_idx, so the row they describe depends on when this is called.
      /// </summary>
      protected void send_integrity_lvl_hashes( )
      {
         // The program name is right-trimmed before it is written. Its token is computed over the
         // same trimmed, formatted value, so the two stay consistent.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV350Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV350Pgmname, "")), context));
         // The date is written as text using "/" as its separator. Its token is computed from
         // Gx_date itself rather than from that text.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         // Per-row field names end with the row suffix, so the first row gives
         // "gxhash_PCTABLE_POLIZASESIONID_0001". The suffix is also passed to
         // GetSecureSignedToken, which ties each token to its row.
         GxWebStd.gx_hidden_field( context, "gxhash_PCTABLE_POLIZASESIONID_"+sGXsfl_243_idx, GetSecureSignedToken( sGXsfl_243_idx, StringUtil.RTrim( context.localUtil.Format( A573PCTable_PolizaSesionId, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_PCTABLE_POLIZAAPOLIZANUMERO_"+sGXsfl_243_idx, GetSecureSignedToken( sGXsfl_243_idx, StringUtil.RTrim( context.localUtil.Format( A575PCTable_PolizaaPolizaNumero, "")), context));
      }
   }
}
