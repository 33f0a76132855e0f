/*
 * Moves the polizas grid back one page or to its last page, inside the polizas_dv partial class.
 * Each of the two methods first copies every dynamic-filter and column-filter variable into its
 * AV288–AV347 "dvds" counterpart. It then recomputes GRID_nFirstRecordOnPage, the zero-based
 * offset of the first row shown, and writes that offset into a hidden form field. In full Ajax
 * mode it reloads the grid, and it finishes by sending the integrity footer hashes. The page size
 * always comes from subGrid_fnc_Recordsperpage, and subgrid_lastpage also asks
 * subGrid_fnc_Recordcount for the total row count.
 */
using System.Web;
using System.Web.UI;
using System.Web.DynamicData;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.HttpSession;
using GeneXus.Data;
using GeneXus.Data.Factory;
using GeneXus.Preferences;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Procedure;
using GeneXus.Http.Client;

using System.Xml.Xsl;
using GeneXus.Reports;

namespace GeneXus.Programs {
   public partial class polizas_dv : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Steps back one page by subtracting the page size from GRID_nFirstRecordOnPage. It returns
      /// 0 after moving and 2 when the offset is already smaller than one page; in that case
      /// nothing else happens. For example, with 10 rows per page an offset of 20 becomes 10, while
      /// an offset of 5 is left alone and 2 is returned.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // Copies the first dynamic-filter group (selector, operator and its value and range
         // fields) into the dvds variables before any paging arithmetic. This block is identical
         // to the one in subgrid_lastpage, so both navigation paths see the same filter values; a
         // filter added to one block needs the same line in the other.
         AV288Polizas_dvds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1 ;
         AV289Polizas_dvds_2_dynamicfiltersoperator1 = AV27DynamicFiltersOperator1 ;
         AV290Polizas_dvds_3_pctable_polizapolizaestado1 = AV205PCTable_PolizaPolizaEstado1 ;
         AV291Polizas_dvds_4_pctable_polizaapolizanumero1 = AV193PCTable_PolizaaPolizaNumero1 ;
         AV292Polizas_dvds_5_pctable_polizapolizafechaemision1 = AV211PCTable_PolizaPolizaFechaEmision1 ;
         AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1 = AV208PCTable_PolizaPolizaFechaEmision_To1 ;
         AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1 = AV217PCTable_PolizaPolizaVigenciaDesde1 ;
         AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 = AV214PCTable_PolizaPolizaVigenciaDesde_To1 ;
         AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1 = AV223PCTable_PolizaPolizaVigenciaHasta1 ;
         AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 = AV220PCTable_PolizaPolizaVigenciaHasta_To1 ;
         AV298Polizas_dvds_11_pctable_polizamonedacodigo1 = AV202PCTable_PolizaMonedaCodigo1 ;
         AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = AV196PCTable_PolizaContratanteCodIdentificador1 ;
         AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = AV199PCTable_PolizaContratanteNombreCompleto1 ;
         // The second and third groups also carry their Enabled flag, copied ahead of their
         // selector and operator, while the first group has no such flag here.
         AV301Polizas_dvds_14_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2 ;
         AV302Polizas_dvds_15_dynamicfiltersselector2 = AV32DynamicFiltersSelector2 ;
         AV303Polizas_dvds_16_dynamicfiltersoperator2 = AV28DynamicFiltersOperator2 ;
         AV304Polizas_dvds_17_pctable_polizapolizaestado2 = AV206PCTable_PolizaPolizaEstado2 ;
         AV305Polizas_dvds_18_pctable_polizaapolizanumero2 = AV194PCTable_PolizaaPolizaNumero2 ;
         AV306Polizas_dvds_19_pctable_polizapolizafechaemision2 = AV212PCTable_PolizaPolizaFechaEmision2 ;
         AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2 = AV209PCTable_PolizaPolizaFechaEmision_To2 ;
         AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2 = AV218PCTable_PolizaPolizaVigenciaDesde2 ;
         AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 = AV215PCTable_PolizaPolizaVigenciaDesde_To2 ;
         AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2 = AV224PCTable_PolizaPolizaVigenciaHasta2 ;
         AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 = AV221PCTable_PolizaPolizaVigenciaHasta_To2 ;
         AV312Polizas_dvds_25_pctable_polizamonedacodigo2 = AV203PCTable_PolizaMonedaCodigo2 ;
         AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = AV197PCTable_PolizaContratanteCodIdentificador2 ;
         AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = AV200PCTable_PolizaContratanteNombreCompleto2 ;
         // The third dynamic-filter group follows the same pattern as the second, with the suffix
         // 3 on every source variable.
         AV315Polizas_dvds_28_dynamicfiltersenabled3 = AV25DynamicFiltersEnabled3 ;
         AV316Polizas_dvds_29_dynamicfiltersselector3 = AV33DynamicFiltersSelector3 ;
         AV317Polizas_dvds_30_dynamicfiltersoperator3 = AV29DynamicFiltersOperator3 ;
         AV318Polizas_dvds_31_pctable_polizapolizaestado3 = AV207PCTable_PolizaPolizaEstado3 ;
         AV319Polizas_dvds_32_pctable_polizaapolizanumero3 = AV195PCTable_PolizaaPolizaNumero3 ;
         AV320Polizas_dvds_33_pctable_polizapolizafechaemision3 = AV213PCTable_PolizaPolizaFechaEmision3 ;
         AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3 = AV210PCTable_PolizaPolizaFechaEmision_To3 ;
         AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3 = AV219PCTable_PolizaPolizaVigenciaDesde3 ;
         AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 = AV216PCTable_PolizaPolizaVigenciaDesde_To3 ;
         AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3 = AV225PCTable_PolizaPolizaVigenciaHasta3 ;
         AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 = AV222PCTable_PolizaPolizaVigenciaHasta_To3 ;
         AV326Polizas_dvds_39_pctable_polizamonedacodigo3 = AV204PCTable_PolizaMonedaCodigo3 ;
         AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = AV198PCTable_PolizaContratanteCodIdentificador3 ;
         AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = AV201PCTable_PolizaContratanteNombreCompleto3 ;
         // The column filters (TF prefix) come next. Ranges are value/_To pairs, _Sel holds a
         // single chosen value, and _Sels holds a set of chosen values.
         AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision = AV259TFPCTable_PolizaPolizaFechaEmision ;
         AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to = AV260TFPCTable_PolizaPolizaFechaEmision_To ;
         AV331Polizas_dvds_44_tfpctable_polizaapolizanumero = AV229TFPCTable_PolizaaPolizaNumero ;
         AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel = AV230TFPCTable_PolizaaPolizaNumero_Sel ;
         AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde = AV268TFPCTable_PolizaPolizaVigenciaDesde ;
         AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to = AV269TFPCTable_PolizaPolizaVigenciaDesde_To ;
         AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta = AV270TFPCTable_PolizaPolizaVigenciaHasta ;
         AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to = AV271TFPCTable_PolizaPolizaVigenciaHasta_To ;
         AV337Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel = AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel ;
         AV338Polizas_dvds_51_tfpctable_polizapolizaestado_sels = AV256TFPCTable_PolizaPolizaEstado_Sels ;
         AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = AV233TFPCTable_PolizaContratanteCodIdentificador ;
         AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel = AV234TFPCTable_PolizaContratanteCodIdentificador_Sel ;
         AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = AV235TFPCTable_PolizaContratanteNombreCompleto ;
         AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel = AV236TFPCTable_PolizaContratanteNombreCompleto_Sel ;
         AV343Polizas_dvds_56_tfpctable_polizamonedacodigo = AV243TFPCTable_PolizaMonedaCodigo ;
         AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel = AV244TFPCTable_PolizaMonedaCodigo_Sel ;
         AV345Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels = AV261TFPCTable_PolizaPolizaParticipacion_Sels ;
         AV346Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel = AV265TFPCTable_PolizaPolizaRenovacion_Sel ;
         AV347Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel = AV249TFPCTable_PolizaPolizaCoaseguro_Sel ;
         // The negated test means the page moves only when the offset is at least one full page.
         // With 10 rows per page, an offset of 10 or more goes back, and 0 through 9 falls to the
         // else branch.
         if ( ! ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( ) ) )
         {
            // The result is never negative, because the guard above requires offset ≥ page size;
            // for example, 10 − 10 gives 0, the first page.
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // Leaves early with status 2, so the hidden field, the grid refresh and the integrity
            // hashes below are all skipped on this path.
            return 2 ;
         }
         // Publishes the new offset as a hidden field named GRID_nFirstRecordOnPage. NToC formats
         // it with up to 15 digits, no decimals and "." as separator, and LTrim strips the leading
         // padding so the field holds just the digits.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // The grid is reloaded only in full Ajax mode. The call passes the original AV filter
         // variables rather than the dvds copies, together with ordering, session id, column
         // selector, grid state, program name and Gx_date.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         // Sent on every path that reaches this line, after the hidden field and any refresh have
         // been written.
         send_integrity_footer_hashes( ) ;
         // 0 signals that the page changed; 2 is returned only by the early exit above.
         return 0 ;
      }

      /// <summary>
      /// Jumps to the page holding the last rows by deriving the offset from the total record count
      /// and the page size. Unlike subgrid_previouspage, this method always returns 0 and always
      /// writes the hidden field.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // Same filter snapshot as in subgrid_previouspage. Here it runs before
         // subGrid_fnc_Recordcount is called below, so the dvds values are already set when the
         // count is taken.
         AV288Polizas_dvds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1 ;
         AV289Polizas_dvds_2_dynamicfiltersoperator1 = AV27DynamicFiltersOperator1 ;
         AV290Polizas_dvds_3_pctable_polizapolizaestado1 = AV205PCTable_PolizaPolizaEstado1 ;
         AV291Polizas_dvds_4_pctable_polizaapolizanumero1 = AV193PCTable_PolizaaPolizaNumero1 ;
         AV292Polizas_dvds_5_pctable_polizapolizafechaemision1 = AV211PCTable_PolizaPolizaFechaEmision1 ;
         AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1 = AV208PCTable_PolizaPolizaFechaEmision_To1 ;
         AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1 = AV217PCTable_PolizaPolizaVigenciaDesde1 ;
         AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 = AV214PCTable_PolizaPolizaVigenciaDesde_To1 ;
         AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1 = AV223PCTable_PolizaPolizaVigenciaHasta1 ;
         AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 = AV220PCTable_PolizaPolizaVigenciaHasta_To1 ;
         AV298Polizas_dvds_11_pctable_polizamonedacodigo1 = AV202PCTable_PolizaMonedaCodigo1 ;
         AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = AV196PCTable_PolizaContratanteCodIdentificador1 ;
         AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = AV199PCTable_PolizaContratanteNombreCompleto1 ;
         AV301Polizas_dvds_14_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2 ;
         AV302Polizas_dvds_15_dynamicfiltersselector2 = AV32DynamicFiltersSelector2 ;
         AV303Polizas_dvds_16_dynamicfiltersoperator2 = AV28DynamicFiltersOperator2 ;
         AV304Polizas_dvds_17_pctable_polizapolizaestado2 = AV206PCTable_PolizaPolizaEstado2 ;
         AV305Polizas_dvds_18_pctable_polizaapolizanumero2 = AV194PCTable_PolizaaPolizaNumero2 ;
         AV306Polizas_dvds_19_pctable_polizapolizafechaemision2 = AV212PCTable_PolizaPolizaFechaEmision2 ;
         AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2 = AV209PCTable_PolizaPolizaFechaEmision_To2 ;
         AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2 = AV218PCTable_PolizaPolizaVigenciaDesde2 ;
         AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 = AV215PCTable_PolizaPolizaVigenciaDesde_To2 ;
         AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2 = AV224PCTable_PolizaPolizaVigenciaHasta2 ;
         AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 = AV221PCTable_PolizaPolizaVigenciaHasta_To2 ;
         AV312Polizas_dvds_25_pctable_polizamonedacodigo2 = AV203PCTable_PolizaMonedaCodigo2 ;
         AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = AV197PCTable_PolizaContratanteCodIdentificador2 ;
         AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = AV200PCTable_PolizaContratanteNombreCompleto2 ;
         AV315Polizas_dvds_28_dynamicfiltersenabled3 = AV25DynamicFiltersEnabled3 ;
         AV316Polizas_dvds_29_dynamicfiltersselector3 = AV33DynamicFiltersSelector3 ;
         AV317Polizas_dvds_30_dynamicfiltersoperator3 = AV29DynamicFiltersOperator3 ;
         AV318Polizas_dvds_31_pctable_polizapolizaestado3 = AV207PCTable_PolizaPolizaEstado3 ;
         AV319Polizas_dvds_32_pctable_polizaapolizanumero3 = AV195PCTable_PolizaaPolizaNumero3 ;
         AV320Polizas_dvds_33_pctable_polizapolizafechaemision3 = AV213PCTable_PolizaPolizaFechaEmision3 ;
         AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3 = AV210PCTable_PolizaPolizaFechaEmision_To3 ;
         AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3 = AV219PCTable_PolizaPolizaVigenciaDesde3 ;
         AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 = AV216PCTable_PolizaPolizaVigenciaDesde_To3 ;
         AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3 = AV225PCTable_PolizaPolizaVigenciaHasta3 ;
         AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 = AV222PCTable_PolizaPolizaVigenciaHasta_To3 ;
         AV326Polizas_dvds_39_pctable_polizamonedacodigo3 = AV204PCTable_PolizaMonedaCodigo3 ;
         AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = AV198PCTable_PolizaContratanteCodIdentificador3 ;
         AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = AV201PCTable_PolizaContratanteNombreCompleto3 ;
         // Column-filter copies, in the same order as in subgrid_previouspage.
         AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision = AV259TFPCTable_PolizaPolizaFechaEmision ;
         AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to = AV260TFPCTable_PolizaPolizaFechaEmision_To ;
         AV331Polizas_dvds_44_tfpctable_polizaapolizanumero = AV229TFPCTable_PolizaaPolizaNumero ;
         AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel = AV230TFPCTable_PolizaaPolizaNumero_Sel ;
         AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde = AV268TFPCTable_PolizaPolizaVigenciaDesde ;
         AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to = AV269TFPCTable_PolizaPolizaVigenciaDesde_To ;
         AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta = AV270TFPCTable_PolizaPolizaVigenciaHasta ;
         AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to = AV271TFPCTable_PolizaPolizaVigenciaHasta_To ;
         AV337Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel = AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel ;
         AV338Polizas_dvds_51_tfpctable_polizapolizaestado_sels = AV256TFPCTable_PolizaPolizaEstado_Sels ;
         AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = AV233TFPCTable_PolizaContratanteCodIdentificador ;
         AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel = AV234TFPCTable_PolizaContratanteCodIdentificador_Sel ;
         AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = AV235TFPCTable_PolizaContratanteNombreCompleto ;
         AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel = AV236TFPCTable_PolizaContratanteNombreCompleto_Sel ;
         AV343Polizas_dvds_56_tfpctable_polizamonedacodigo = AV243TFPCTable_PolizaMonedaCodigo ;
         AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel = AV244TFPCTable_PolizaMonedaCodigo_Sel ;
         AV345Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels = AV261TFPCTable_PolizaPolizaParticipacion_Sels ;
         AV346Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel = AV265TFPCTable_PolizaPolizaRenovacion_Sel ;
         AV347Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel = AV249TFPCTable_PolizaPolizaCoaseguro_Sel ;
         // Stores the total row count in the GRID_nRecordCount field, so the value is kept after
         // this method returns.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The last-page arithmetic below runs only when the rows fill more than one page; a count
         // equal to the page size, or lower, including zero, stays on the first page.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // An exact multiple means the last page is full. With 30 rows and 10 per page, 30 % 10
            // is 0, so the offset becomes 30 − 10 = 20 and the last page shows rows 20–29.
            if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
            }
            else
            {
               // Otherwise the last page holds only the remainder. With 35 rows and 10 per page,
               // 35 % 10 is 5, so the offset is 35 − 5 = 30 and the last page shows five rows.
               // Both branches give the count minus the number of rows on the last page.
               GRID_nFirstRecordOnPage = GRID_nRecordCount-(GRID_nRecordCount%subGrid_fnc_Recordsperpage( ));
            }
         }
         else
         {
            // With 7 rows and 10 per page, or no rows at all, the offset is 0 and the single page
            // is the last one.
            GRID_nFirstRecordOnPage = 0;
         }
         // Written unconditionally here, because every branch above assigns a valid offset; the
         // format matches the one in subgrid_previouspage.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // As in subgrid_previouspage, the grid is redrawn with the original AV filter values only
         // in full Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         // The integrity hashes are always sent here, since this method has no early exit.
         send_integrity_footer_hashes( ) ;
         // Always 0; unlike subgrid_previouspage, this method has no status for "already there".
         return 0 ;
      }
   }

}
