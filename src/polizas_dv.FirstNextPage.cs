/*
 * Provides paging for this grid: the page size and the current page number, plus handlers that
 * jump to the first page or advance one page. Both handlers first copy the current filter values
 * into a matching set of Polizas_dvds-prefixed fields. They then set GRID_nFirstRecordOnPage,
 * publish it in a hidden form field, and in full Ajax mode re-run gxgrGrid_refresh with the
 * unprefixed filter values before sending the integrity footer hashes. A return value of 0 means
 * the move happened and 2 means there was no further page. The page size comes from subGrid_Rows,
 * and the current page is derived from the first-record offset.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class polizas_dv : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gets the page size from subGrid_Rows. A positive value such as 10 is returned unchanged,
      /// because multiplying by 1 keeps it as is, so the result is 10. A value of zero or below
      /// gives -1. Because of this the result is never 0, and subGrid_fnc_Currentpage can divide by
      /// it without a zero divisor.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            // Multiplying by 1 leaves the value as it is. For example, subGrid_Rows = 25 yields 25
            // records per page.
            return subGrid_Rows*1 ;
         }
         else
         {
            // Rows set to 0 or to a negative number both end up here, so callers see a single
            // value, -1, for every non-positive setting.
            return -1 ;
         }
      }

      /// <summary>
      /// Gives a 1-based page number: the first-record offset is divided by the page size, the
      /// fractional part is dropped, and 1 is added. This depends on subGrid_fnc_Recordsperpage,
      /// which never returns 0.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The division is done in decimal and then truncated by NumberUtil.Int before the +1. For
         // example, with GRID_nFirstRecordOnPage = 20 and 10 rows per page, 20/10 = 2, so the page
         // is 3. An offset of 25 gives 2.5, which truncates to 2, so the page is also 3. An offset
         // of 0 always gives page 1.
         return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1);
      }

      /// <summary>
      /// Jumps back to the first page. It refreshes the Polizas_dvds copies of every filter, resets
      /// the first-record offset to 0, publishes it, and refreshes the grid when in full Ajax mode.
      /// There is no condition that makes it fail, so it always returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // Each line below copies one current filter value into its Polizas_dvds-prefixed
         // counterpart. This first block covers filter group 1: its selector, its operator, and
         // its values. Group 1 has no enabled flag here, unlike groups 2 and 3.
         AV288Polizas_dvds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
         AV289Polizas_dvds_2_dynamicfiltersoperator1 = AV27DynamicFiltersOperator1;
         AV290Polizas_dvds_3_pctable_polizapolizaestado1 = AV205PCTable_PolizaPolizaEstado1;
         AV291Polizas_dvds_4_pctable_polizaapolizanumero1 = AV193PCTable_PolizaaPolizaNumero1;
         AV292Polizas_dvds_5_pctable_polizapolizafechaemision1 = AV211PCTable_PolizaPolizaFechaEmision1;
         AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1 = AV208PCTable_PolizaPolizaFechaEmision_To1;
         AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1 = AV217PCTable_PolizaPolizaVigenciaDesde1;
         AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 = AV214PCTable_PolizaPolizaVigenciaDesde_To1;
         AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1 = AV223PCTable_PolizaPolizaVigenciaHasta1;
         AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 = AV220PCTable_PolizaPolizaVigenciaHasta_To1;
         AV298Polizas_dvds_11_pctable_polizamonedacodigo1 = AV202PCTable_PolizaMonedaCodigo1;
         AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = AV196PCTable_PolizaContratanteCodIdentificador1;
         AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = AV199PCTable_PolizaContratanteNombreCompleto1;
         // Filter group 2 starts with its enabled flag, followed by the same selector, operator
         // and value copies as group 1.
         AV301Polizas_dvds_14_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2;
         AV302Polizas_dvds_15_dynamicfiltersselector2 = AV32DynamicFiltersSelector2;
         AV303Polizas_dvds_16_dynamicfiltersoperator2 = AV28DynamicFiltersOperator2;
         AV304Polizas_dvds_17_pctable_polizapolizaestado2 = AV206PCTable_PolizaPolizaEstado2;
         AV305Polizas_dvds_18_pctable_polizaapolizanumero2 = AV194PCTable_PolizaaPolizaNumero2;
         AV306Polizas_dvds_19_pctable_polizapolizafechaemision2 = AV212PCTable_PolizaPolizaFechaEmision2;
         AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2 = AV209PCTable_PolizaPolizaFechaEmision_To2;
         AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2 = AV218PCTable_PolizaPolizaVigenciaDesde2;
         AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 = AV215PCTable_PolizaPolizaVigenciaDesde_To2;
         AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2 = AV224PCTable_PolizaPolizaVigenciaHasta2;
         AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 = AV221PCTable_PolizaPolizaVigenciaHasta_To2;
         AV312Polizas_dvds_25_pctable_polizamonedacodigo2 = AV203PCTable_PolizaMonedaCodigo2;
         AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = AV197PCTable_PolizaContratanteCodIdentificador2;
         AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = AV200PCTable_PolizaContratanteNombreCompleto2;
         // Filter group 3 has the same layout as group 2: enabled flag, selector, operator, then
         // the values.
         AV315Polizas_dvds_28_dynamicfiltersenabled3 = AV25DynamicFiltersEnabled3;
         AV316Polizas_dvds_29_dynamicfiltersselector3 = AV33DynamicFiltersSelector3;
         AV317Polizas_dvds_30_dynamicfiltersoperator3 = AV29DynamicFiltersOperator3;
         AV318Polizas_dvds_31_pctable_polizapolizaestado3 = AV207PCTable_PolizaPolizaEstado3;
         AV319Polizas_dvds_32_pctable_polizaapolizanumero3 = AV195PCTable_PolizaaPolizaNumero3;
         AV320Polizas_dvds_33_pctable_polizapolizafechaemision3 = AV213PCTable_PolizaPolizaFechaEmision3;
         AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3 = AV210PCTable_PolizaPolizaFechaEmision_To3;
         AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3 = AV219PCTable_PolizaPolizaVigenciaDesde3;
         AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 = AV216PCTable_PolizaPolizaVigenciaDesde_To3;
         AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3 = AV225PCTable_PolizaPolizaVigenciaHasta3;
         AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 = AV222PCTable_PolizaPolizaVigenciaHasta_To3;
         AV326Polizas_dvds_39_pctable_polizamonedacodigo3 = AV204PCTable_PolizaMonedaCodigo3;
         AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = AV198PCTable_PolizaContratanteCodIdentificador3;
         AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = AV201PCTable_PolizaContratanteNombreCompleto3;
         // The rest of the copies cover the TF-prefixed values. These include paired range bounds
         // (a value and its _To partner) and the _Sel and _Sels selections.
         AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision = AV259TFPCTable_PolizaPolizaFechaEmision;
         AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to = AV260TFPCTable_PolizaPolizaFechaEmision_To;
         AV331Polizas_dvds_44_tfpctable_polizaapolizanumero = AV229TFPCTable_PolizaaPolizaNumero;
         AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel = AV230TFPCTable_PolizaaPolizaNumero_Sel;
         AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde = AV268TFPCTable_PolizaPolizaVigenciaDesde;
         AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to = AV269TFPCTable_PolizaPolizaVigenciaDesde_To;
         AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta = AV270TFPCTable_PolizaPolizaVigenciaHasta;
         AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to = AV271TFPCTable_PolizaPolizaVigenciaHasta_To;
         AV337Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel = AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel;
         AV338Polizas_dvds_51_tfpctable_polizapolizaestado_sels = AV256TFPCTable_PolizaPolizaEstado_Sels;
         AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = AV233TFPCTable_PolizaContratanteCodIdentificador;
         AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel = AV234TFPCTable_PolizaContratanteCodIdentificador_Sel;
         AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = AV235TFPCTable_PolizaContratanteNombreCompleto;
         AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel = AV236TFPCTable_PolizaContratanteNombreCompleto_Sel;
         AV343Polizas_dvds_56_tfpctable_polizamonedacodigo = AV243TFPCTable_PolizaMonedaCodigo;
         AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel = AV244TFPCTable_PolizaMonedaCodigo_Sel;
         AV345Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels = AV261TFPCTable_PolizaPolizaParticipacion_Sels;
         AV346Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel = AV265TFPCTable_PolizaPolizaRenovacion_Sel;
         AV347Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel = AV249TFPCTable_PolizaPolizaCoaseguro_Sel;
         // Offset 0 is the first record, so the page shown after this is page 1 according to
         // subGrid_fnc_Currentpage.
         GRID_nFirstRecordOnPage = 0;
         // Writes the offset to a hidden form field so the next request sees the new position.
         // NToC formats it with up to 15 digits, no decimals and "." as separator, and LTrim
         // strips the leading padding, so 0 is sent as "0".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // The refresh happens only in full Ajax mode. It passes the original, unprefixed filter
         // fields together with ordering, session, column-selector, grid-state and date values. It
         // does not pass the Polizas_dvds copies set above.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         // This runs last, after the offset and the optional refresh, so the hashes are computed
         // from the state as it stands after the page change.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Moves forward by one page. It refreshes the filter copies in the same way as
      /// subgrid_firstpage, then advances the offset only when a full page was counted and
      /// GRID_nEOF is 0. It returns 2 straight away when it cannot move.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // These are the same filter copies as in subgrid_firstpage, in the same order. Any filter
         // added to one method's list also has to be added to the other's so that both paths leave
         // identical copies.
         AV288Polizas_dvds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
         AV289Polizas_dvds_2_dynamicfiltersoperator1 = AV27DynamicFiltersOperator1;
         AV290Polizas_dvds_3_pctable_polizapolizaestado1 = AV205PCTable_PolizaPolizaEstado1;
         AV291Polizas_dvds_4_pctable_polizaapolizanumero1 = AV193PCTable_PolizaaPolizaNumero1;
         AV292Polizas_dvds_5_pctable_polizapolizafechaemision1 = AV211PCTable_PolizaPolizaFechaEmision1;
         AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1 = AV208PCTable_PolizaPolizaFechaEmision_To1;
         AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1 = AV217PCTable_PolizaPolizaVigenciaDesde1;
         AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 = AV214PCTable_PolizaPolizaVigenciaDesde_To1;
         AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1 = AV223PCTable_PolizaPolizaVigenciaHasta1;
         AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 = AV220PCTable_PolizaPolizaVigenciaHasta_To1;
         AV298Polizas_dvds_11_pctable_polizamonedacodigo1 = AV202PCTable_PolizaMonedaCodigo1;
         AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = AV196PCTable_PolizaContratanteCodIdentificador1;
         AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = AV199PCTable_PolizaContratanteNombreCompleto1;
         AV301Polizas_dvds_14_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2;
         AV302Polizas_dvds_15_dynamicfiltersselector2 = AV32DynamicFiltersSelector2;
         AV303Polizas_dvds_16_dynamicfiltersoperator2 = AV28DynamicFiltersOperator2;
         AV304Polizas_dvds_17_pctable_polizapolizaestado2 = AV206PCTable_PolizaPolizaEstado2;
         AV305Polizas_dvds_18_pctable_polizaapolizanumero2 = AV194PCTable_PolizaaPolizaNumero2;
         AV306Polizas_dvds_19_pctable_polizapolizafechaemision2 = AV212PCTable_PolizaPolizaFechaEmision2;
         AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2 = AV209PCTable_PolizaPolizaFechaEmision_To2;
         AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2 = AV218PCTable_PolizaPolizaVigenciaDesde2;
         AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 = AV215PCTable_PolizaPolizaVigenciaDesde_To2;
         AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2 = AV224PCTable_PolizaPolizaVigenciaHasta2;
         AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 = AV221PCTable_PolizaPolizaVigenciaHasta_To2;
         AV312Polizas_dvds_25_pctable_polizamonedacodigo2 = AV203PCTable_PolizaMonedaCodigo2;
         AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = AV197PCTable_PolizaContratanteCodIdentificador2;
         AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = AV200PCTable_PolizaContratanteNombreCompleto2;
         AV315Polizas_dvds_28_dynamicfiltersenabled3 = AV25DynamicFiltersEnabled3;
         AV316Polizas_dvds_29_dynamicfiltersselector3 = AV33DynamicFiltersSelector3;
         AV317Polizas_dvds_30_dynamicfiltersoperator3 = AV29DynamicFiltersOperator3;
         AV318Polizas_dvds_31_pctable_polizapolizaestado3 = AV207PCTable_PolizaPolizaEstado3;
         AV319Polizas_dvds_32_pctable_polizaapolizanumero3 = AV195PCTable_PolizaaPolizaNumero3;
         AV320Polizas_dvds_33_pctable_polizapolizafechaemision3 = AV213PCTable_PolizaPolizaFechaEmision3;
         AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3 = AV210PCTable_PolizaPolizaFechaEmision_To3;
         AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3 = AV219PCTable_PolizaPolizaVigenciaDesde3;
         AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 = AV216PCTable_PolizaPolizaVigenciaDesde_To3;
         AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3 = AV225PCTable_PolizaPolizaVigenciaHasta3;
         AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 = AV222PCTable_PolizaPolizaVigenciaHasta_To3;
         AV326Polizas_dvds_39_pctable_polizamonedacodigo3 = AV204PCTable_PolizaMonedaCodigo3;
         AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = AV198PCTable_PolizaContratanteCodIdentificador3;
         AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = AV201PCTable_PolizaContratanteNombreCompleto3;
         AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision = AV259TFPCTable_PolizaPolizaFechaEmision;
         AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to = AV260TFPCTable_PolizaPolizaFechaEmision_To;
         AV331Polizas_dvds_44_tfpctable_polizaapolizanumero = AV229TFPCTable_PolizaaPolizaNumero;
         AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel = AV230TFPCTable_PolizaaPolizaNumero_Sel;
         AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde = AV268TFPCTable_PolizaPolizaVigenciaDesde;
         AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to = AV269TFPCTable_PolizaPolizaVigenciaDesde_To;
         AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta = AV270TFPCTable_PolizaPolizaVigenciaHasta;
         AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to = AV271TFPCTable_PolizaPolizaVigenciaHasta_To;
         AV337Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel = AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel;
         AV338Polizas_dvds_51_tfpctable_polizapolizaestado_sels = AV256TFPCTable_PolizaPolizaEstado_Sels;
         AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = AV233TFPCTable_PolizaContratanteCodIdentificador;
         AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel = AV234TFPCTable_PolizaContratanteCodIdentificador_Sel;
         AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = AV235TFPCTable_PolizaContratanteNombreCompleto;
         AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel = AV236TFPCTable_PolizaContratanteNombreCompleto_Sel;
         AV343Polizas_dvds_56_tfpctable_polizamonedacodigo = AV243TFPCTable_PolizaMonedaCodigo;
         AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel = AV244TFPCTable_PolizaMonedaCodigo_Sel;
         AV345Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels = AV261TFPCTable_PolizaPolizaParticipacion_Sels;
         AV346Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel = AV265TFPCTable_PolizaPolizaRenovacion_Sel;
         AV347Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel = AV249TFPCTable_PolizaPolizaCoaseguro_Sel;
         // The record count is recalculated on every call, just before the decision, so the check
         // below uses the count at this moment and not a stored one.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Advancing needs both conditions. For example, with 10 rows per page, a count of 10 and
         // GRID_nEOF at 0, the offset goes from 20 to 30. A count of 7 would fail the check, and
         // so would any nonzero GRID_nEOF.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // The offset moves forward by exactly one page size, so page numbers go up one at a
            // time, for example 3 to 4 with 10 rows and an offset going from 20 to 30.
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // This early exit skips the hidden field, the container property, the refresh and the
            // hashes. The offset and the client stay exactly as they were, and only the filter
            // copies above have changed.
            return 2 ;
         }
         // The hidden field is formatted the same way as in subgrid_firstpage, so the client reads
         // the new offset, for example "30".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // Unlike the first-page path, this path also records the offset on GridContainer as a
         // property under the same name as the hidden field.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // The full Ajax refresh takes the same argument list as in subgrid_firstpage, so the grid
         // is reloaded at the new offset with unchanged filters and ordering.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV31DynamicFiltersSelector1, AV27DynamicFiltersOperator1, AV205PCTable_PolizaPolizaEstado1, AV193PCTable_PolizaaPolizaNumero1, AV211PCTable_PolizaPolizaFechaEmision1, AV208PCTable_PolizaPolizaFechaEmision_To1, AV217PCTable_PolizaPolizaVigenciaDesde1, AV214PCTable_PolizaPolizaVigenciaDesde_To1, AV223PCTable_PolizaPolizaVigenciaHasta1, AV220PCTable_PolizaPolizaVigenciaHasta_To1, AV202PCTable_PolizaMonedaCodigo1, AV196PCTable_PolizaContratanteCodIdentificador1, AV199PCTable_PolizaContratanteNombreCompleto1, AV32DynamicFiltersSelector2, AV28DynamicFiltersOperator2, AV206PCTable_PolizaPolizaEstado2, AV194PCTable_PolizaaPolizaNumero2, AV212PCTable_PolizaPolizaFechaEmision2, AV209PCTable_PolizaPolizaFechaEmision_To2, AV218PCTable_PolizaPolizaVigenciaDesde2, AV215PCTable_PolizaPolizaVigenciaDesde_To2, AV224PCTable_PolizaPolizaVigenciaHasta2, AV221PCTable_PolizaPolizaVigenciaHasta_To2, AV203PCTable_PolizaMonedaCodigo2, AV197PCTable_PolizaContratanteCodIdentificador2, AV200PCTable_PolizaContratanteNombreCompleto2, AV33DynamicFiltersSelector3, AV29DynamicFiltersOperator3, AV207PCTable_PolizaPolizaEstado3, AV195PCTable_PolizaaPolizaNumero3, AV213PCTable_PolizaPolizaFechaEmision3, AV210PCTable_PolizaPolizaFechaEmision_To3, AV219PCTable_PolizaPolizaVigenciaDesde3, AV216PCTable_PolizaPolizaVigenciaDesde_To3, AV225PCTable_PolizaPolizaVigenciaHasta3, AV222PCTable_PolizaPolizaVigenciaHasta_To3, AV204PCTable_PolizaMonedaCodigo3, AV198PCTable_PolizaContratanteCodIdentificador3, AV201PCTable_PolizaContratanteNombreCompleto3, AV54OrderedBy, AV56OrderedDsc, AV180SesionId, AV52ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV25DynamicFiltersEnabled3, AV7ColumnsSelector, AV259TFPCTable_PolizaPolizaFechaEmision, AV260TFPCTable_PolizaPolizaFechaEmision_To, AV229TFPCTable_PolizaaPolizaNumero, AV230TFPCTable_PolizaaPolizaNumero_Sel, AV268TFPCTable_PolizaPolizaVigenciaDesde, AV269TFPCTable_PolizaPolizaVigenciaDesde_To, AV270TFPCTable_PolizaPolizaVigenciaHasta, AV271TFPCTable_PolizaPolizaVigenciaHasta_To, AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, AV256TFPCTable_PolizaPolizaEstado_Sels, AV233TFPCTable_PolizaContratanteCodIdentificador, AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, AV235TFPCTable_PolizaContratanteNombreCompleto, AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, AV243TFPCTable_PolizaMonedaCodigo, AV244TFPCTable_PolizaMonedaCodigo_Sel, AV261TFPCTable_PolizaPolizaParticipacion_Sels, AV265TFPCTable_PolizaPolizaRenovacion_Sel, AV249TFPCTable_PolizaPolizaCoaseguro_Sel, AV350Pgmname, AV40GridState, AV26DynamicFiltersIgnoreFirst, AV30DynamicFiltersRemoving, Gx_date) ;
         }
         // The hashes are sent only on the path that advanced the page. The early return above
         // does not send them.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read again here, after the optional refresh, so any change the refresh
         // made to it is what decides the result. 0 means the page advanced with the end flag
         // still clear. 2 is the same code used on the early exit above.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }
   }

}
