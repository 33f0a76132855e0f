/*
 * Exports the policy rows picked by the current dynamic filters and column filters to a
 * spreadsheet, one row per policy. The filter inputs are first copied into a second set of
 * variables. These copies feed the P006V2 cursor twice: once through dynParam, together with the
 * row columns, AV17OrderedBy, AV18OrderedDsc and AV185SesionId, and once through execute, which
 * takes its values by position after free-text values become "%"-suffixed patterns. Each fetched
 * row is copied into the A fields and written cell by cell into AV11ExcelDocument at AV14CellRow,
 * skipping hidden columns. BeforeWritingRow and AfterWritingRow share returnInSub with this loop,
 * and the cursor is closed on each of the loop's three ways out.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Data.NTier ;
using GeneXus.Files;
using GeneXus.Http ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs {
   public partial class polizas_dvexport : GXProcedure
   {
      /// <summary>
      /// Reads every policy row that matches the current filters, in the requested order, and
      /// writes one spreadsheet row per policy. Only columns marked visible in the column selector
      /// are written. The loop ends early if BeforeWritingRow or AfterWritingRow sets returnInSub.
      /// </summary>
      protected void WritePolicyRows( )
      {
         /* 'LOADCRITERIA' Routine */
         AV193Polizas_dvds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
         // The cursor calls below read these dvds copies, not the AV19 to AV183 originals, so a
         // filter value changed after this block does not reach the query. Dynamic filter group 1
         // takes dvds_1 to dvds_13: its selector, its operator, then eleven field values.
         AV194Polizas_dvds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
         // The state value is passed to execute as it is. The text values for number, currency
         // code, contractor identifier and contractor name are instead turned into patterns before
         // execute.
         AV195Polizas_dvds_3_pctable_polizapolizaestado1 = AV152PCTable_PolizaPolizaEstado1;
         AV196Polizas_dvds_4_pctable_polizaapolizanumero1 = AV21PCTable_PolizaaPolizaNumero1;
         // Each date filter is a pair of a plain value and a _To value. Execute receives the plain
         // value four times in a row and the _To value once, so both members of a pair must be
         // kept in step here.
         AV197Polizas_dvds_5_pctable_polizapolizafechaemision1 = AV153PCTable_PolizaPolizaFechaEmision1;
         AV198Polizas_dvds_6_pctable_polizapolizafechaemision_to1 = AV154PCTable_PolizaPolizaFechaEmision_To1;
         AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1 = AV155PCTable_PolizaPolizaVigenciaDesde1;
         AV200Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 = AV156PCTable_PolizaPolizaVigenciaDesde_To1;
         AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1 = AV157PCTable_PolizaPolizaVigenciaHasta1;
         AV202Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 = AV158PCTable_PolizaPolizaVigenciaHasta_To1;
         // The currency code here and the contractor identifier and name on the next two lines
         // also get lV pattern copies below. Execute uses those pattern copies instead of these
         // values.
         AV203Polizas_dvds_11_pctable_polizamonedacodigo1 = AV159PCTable_PolizaMonedaCodigo1;
         AV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = AV160PCTable_PolizaContratanteCodIdentificador1;
         AV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = AV161PCTable_PolizaContratanteNombreCompleto1;
         // Group 2 starts with its enabled flag, so it spans dvds_14 to dvds_27, fourteen entries
         // against group 1's thirteen. The enabled flag goes only to dynParam and never to
         // execute.
         AV206Polizas_dvds_14_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
         // The selector and operator of group 2 go only to dynParam. Execute gets only the field
         // values of the group.
         AV207Polizas_dvds_15_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
         AV208Polizas_dvds_16_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
         // Group 2's eleven field values mirror group 1's in the same order: state, number, three
         // date pairs, currency code, contractor identifier and contractor name.
         AV209Polizas_dvds_17_pctable_polizapolizaestado2 = AV162PCTable_PolizaPolizaEstado2;
         AV210Polizas_dvds_18_pctable_polizaapolizanumero2 = AV25PCTable_PolizaaPolizaNumero2;
         AV211Polizas_dvds_19_pctable_polizapolizafechaemision2 = AV163PCTable_PolizaPolizaFechaEmision2;
         AV212Polizas_dvds_20_pctable_polizapolizafechaemision_to2 = AV164PCTable_PolizaPolizaFechaEmision_To2;
         AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2 = AV165PCTable_PolizaPolizaVigenciaDesde2;
         AV214Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 = AV166PCTable_PolizaPolizaVigenciaDesde_To2;
         AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2 = AV167PCTable_PolizaPolizaVigenciaHasta2;
         AV216Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 = AV168PCTable_PolizaPolizaVigenciaHasta_To2;
         AV217Polizas_dvds_25_pctable_polizamonedacodigo2 = AV169PCTable_PolizaMonedaCodigo2;
         AV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = AV170PCTable_PolizaContratanteCodIdentificador2;
         AV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = AV171PCTable_PolizaContratanteNombreCompleto2;
         // Group 3 repeats group 2's layout at dvds_28 to dvds_41, and its enabled flag AV220 also
         // goes only to dynParam.
         AV220Polizas_dvds_28_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV221Polizas_dvds_29_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV222Polizas_dvds_30_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         // Group 3's state value, like those of groups 1 and 2, goes to execute as it is, with no
         // pattern built from it.
         AV223Polizas_dvds_31_pctable_polizapolizaestado3 = AV172PCTable_PolizaPolizaEstado3;
         AV224Polizas_dvds_32_pctable_polizaapolizanumero3 = AV29PCTable_PolizaaPolizaNumero3;
         AV225Polizas_dvds_33_pctable_polizapolizafechaemision3 = AV173PCTable_PolizaPolizaFechaEmision3;
         AV226Polizas_dvds_34_pctable_polizapolizafechaemision_to3 = AV174PCTable_PolizaPolizaFechaEmision_To3;
         AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3 = AV175PCTable_PolizaPolizaVigenciaDesde3;
         AV228Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 = AV176PCTable_PolizaPolizaVigenciaDesde_To3;
         AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3 = AV177PCTable_PolizaPolizaVigenciaHasta3;
         AV230Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 = AV178PCTable_PolizaPolizaVigenciaHasta_To3;
         AV231Polizas_dvds_39_pctable_polizamonedacodigo3 = AV179PCTable_PolizaMonedaCodigo3;
         AV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = AV180PCTable_PolizaContratanteCodIdentificador3;
         AV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = AV181PCTable_PolizaContratanteNombreCompleto3;
         // The column filters take dvds_42 to dvds_60, nineteen entries. The dvds numbers follow
         // the order of the columns, not the AV numbers of the originals; for example, dvds_43
         // comes from AV63 and dvds_44 from AV50.
         AV234Polizas_dvds_42_tfpctable_polizapolizafechaemision = AV62TFPCTable_PolizaPolizaFechaEmision;
         AV235Polizas_dvds_43_tfpctable_polizapolizafechaemision_to = AV63TFPCTable_PolizaPolizaFechaEmision_To;
         // The number column has a free-text value (dvds_44) and a _Sel value (dvds_45). Only the
         // free-text value becomes a pattern (lV236). dynParam lists _Sel before the free-text
         // value, while execute takes the pattern first and then _Sel.
         AV236Polizas_dvds_44_tfpctable_polizaapolizanumero = AV50TFPCTable_PolizaaPolizaNumero;
         AV237Polizas_dvds_45_tfpctable_polizaapolizanumero_sel = AV51TFPCTable_PolizaaPolizaNumero_Sel;
         // The two validity date columns are from/to pairs like the emission date pair above. Each
         // member of these column pairs goes to execute once, unlike the dynamic date values,
         // which are passed four times.
         AV238Polizas_dvds_46_tfpctable_polizapolizavigenciadesde = AV64TFPCTable_PolizaPolizaVigenciaDesde;
         AV239Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to = AV65TFPCTable_PolizaPolizaVigenciaDesde_To;
         AV240Polizas_dvds_48_tfpctable_polizapolizavigenciahasta = AV66TFPCTable_PolizaPolizaVigenciaHasta;
         AV241Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to = AV67TFPCTable_PolizaPolizaVigenciaHasta_To;
         // Reinsurance, renewal and coinsurance have only a _Sel value, with no free text and no
         // range. All three reach dynParam but none of them is passed to execute.
         AV242Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel = AV81TFPCTable_PolizaPolizaReaseguroFacultativo_Sel;
         // The state column filter is a collection. dynParam receives the collection, its Count as
         // a separate entry, and the A598 row column next to it. The collection itself is not
         // passed to execute.
         AV243Polizas_dvds_51_tfpctable_polizapolizaestado_sels = AV183TFPCTable_PolizaPolizaEstado_Sels;
         // Contractor identifier, contractor name and currency code follow the same text-plus-_Sel
         // layout as the number column. Each free-text value gets an lV pattern, and each _Sel
         // value goes to execute unchanged.
         AV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = AV70TFPCTable_PolizaContratanteCodIdentificador;
         AV245Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel = AV71TFPCTable_PolizaContratanteCodIdentificador_Sel;
         AV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = AV72TFPCTable_PolizaContratanteNombreCompleto;
         AV247Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel = AV73TFPCTable_PolizaContratanteNombreCompleto_Sel;
         AV248Polizas_dvds_56_tfpctable_polizamonedacodigo = AV74TFPCTable_PolizaMonedaCodigo;
         AV249Polizas_dvds_57_tfpctable_polizamonedacodigo_sel = AV75TFPCTable_PolizaMonedaCodigo_Sel;
         // The participation filter is a second collection, handled like the state one: the
         // collection, its Count and the A595 row column go to dynParam only.
         AV250Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels = AV88TFPCTable_PolizaPolizaParticipacion_Sels;
         AV251Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel = AV80TFPCTable_PolizaPolizaRenovacion_Sel;
         AV252Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel = AV82TFPCTable_PolizaPolizaCoaseguro_Sel;
         /* Using cursor P006V2 */
         pr_sc3.dynParam(0, new Object[]{ new Object[]{
                                              A598PCTable_PolizaPolizaEstado ,
                                              AV243Polizas_dvds_51_tfpctable_polizapolizaestado_sels ,
                                              A595PCTable_PolizaPolizaParticipacion ,
                                              AV250Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels ,
                                              AV193Polizas_dvds_1_dynamicfiltersselector1 ,
                                              AV194Polizas_dvds_2_dynamicfiltersoperator1 ,
                                              AV195Polizas_dvds_3_pctable_polizapolizaestado1 ,
                                              AV196Polizas_dvds_4_pctable_polizaapolizanumero1 ,
                                              AV197Polizas_dvds_5_pctable_polizapolizafechaemision1 ,
                                              AV198Polizas_dvds_6_pctable_polizapolizafechaemision_to1 ,
                                              AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1 ,
                                              AV200Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 ,
                                              AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1 ,
                                              AV202Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 ,
                                              AV203Polizas_dvds_11_pctable_polizamonedacodigo1 ,
                                              AV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1 ,
                                              AV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 ,
                                              AV206Polizas_dvds_14_dynamicfiltersenabled2 ,
                                              AV207Polizas_dvds_15_dynamicfiltersselector2 ,
                                              AV208Polizas_dvds_16_dynamicfiltersoperator2 ,
                                              AV209Polizas_dvds_17_pctable_polizapolizaestado2 ,
                                              AV210Polizas_dvds_18_pctable_polizaapolizanumero2 ,
                                              AV211Polizas_dvds_19_pctable_polizapolizafechaemision2 ,
                                              AV212Polizas_dvds_20_pctable_polizapolizafechaemision_to2 ,
                                              AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2 ,
                                              AV214Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 ,
                                              AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2 ,
                                              AV216Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 ,
                                              AV217Polizas_dvds_25_pctable_polizamonedacodigo2 ,
                                              AV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2 ,
                                              AV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 ,
                                              AV220Polizas_dvds_28_dynamicfiltersenabled3 ,
                                              AV221Polizas_dvds_29_dynamicfiltersselector3 ,
                                              AV222Polizas_dvds_30_dynamicfiltersoperator3 ,
                                              AV223Polizas_dvds_31_pctable_polizapolizaestado3 ,
                                              AV224Polizas_dvds_32_pctable_polizaapolizanumero3 ,
                                              AV225Polizas_dvds_33_pctable_polizapolizafechaemision3 ,
                                              AV226Polizas_dvds_34_pctable_polizapolizafechaemision_to3 ,
                                              AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3 ,
                                              AV228Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 ,
                                              AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3 ,
                                              AV230Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 ,
                                              AV231Polizas_dvds_39_pctable_polizamonedacodigo3 ,
                                              AV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3 ,
                                              AV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 ,
                                              AV234Polizas_dvds_42_tfpctable_polizapolizafechaemision ,
                                              AV235Polizas_dvds_43_tfpctable_polizapolizafechaemision_to ,
                                              AV237Polizas_dvds_45_tfpctable_polizaapolizanumero_sel ,
                                              AV236Polizas_dvds_44_tfpctable_polizaapolizanumero ,
                                              AV238Polizas_dvds_46_tfpctable_polizapolizavigenciadesde ,
                                              AV239Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to ,
                                              AV240Polizas_dvds_48_tfpctable_polizapolizavigenciahasta ,
                                              AV241Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to ,
                                              AV242Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel ,
                                              AV243Polizas_dvds_51_tfpctable_polizapolizaestado_sels.Count ,
                                              AV245Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel ,
                                              AV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador ,
                                              AV247Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel ,
                                              AV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto ,
                                              AV249Polizas_dvds_57_tfpctable_polizamonedacodigo_sel ,
                                              AV248Polizas_dvds_56_tfpctable_polizamonedacodigo ,
                                              AV250Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels.Count ,
                                              AV251Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel ,
                                              AV252Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel ,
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
                                              AV17OrderedBy ,
                                              AV18OrderedDsc ,
                                              A576PCTable_PolizaaPolizaEndosoNumero ,
                                              AV185SesionId ,
                                              A573PCTable_PolizaSesionId } ,
                                              new int[]{
                                              2, 10, 7, 10, 7, 2, 2, 7, 8, 8,
                              8, 8, 8, 8, 7, 7, 7, 10, 7, 2,
                              2, 7, 8, 8, 8, 8, 8, 8, 7, 7,
                              7, 10, 7, 2, 2, 7, 8, 8, 8, 8,
                              8, 8, 7, 7, 7, 8, 8, 7, 7, 8,
                              8, 8, 8, 2, 3, 7, 7, 7, 7, 7,
                              7, 3, 2, 2, 7, 10, 8, 10, 8, 10,
                              8, 10, 7, 10, 7, 10, 7, 10, 2, 10,
                              2, 10, 2, 10, 2, 10, 2, 10, 7, 7
                              }
         });
         // Builds the pattern for group 1's number by removing trailing blanks and appending the
         // SQL wildcard "%"; for example, "AB12   " becomes "AB12%". Execute receives this value
         // twice in a row.
         lV196Polizas_dvds_4_pctable_polizaapolizanumero1 = StringUtil.Concat( StringUtil.RTrim( AV196Polizas_dvds_4_pctable_polizaapolizanumero1), "%", "");
         lV196Polizas_dvds_4_pctable_polizaapolizanumero1 = StringUtil.Concat( StringUtil.RTrim( AV196Polizas_dvds_4_pctable_polizaapolizanumero1), "%", "");
         // Group 1's currency code, contractor identifier and contractor name are turned into
         // patterns the same way, and each pattern goes to execute twice.
         lV203Polizas_dvds_11_pctable_polizamonedacodigo1 = StringUtil.Concat( StringUtil.RTrim( AV203Polizas_dvds_11_pctable_polizamonedacodigo1), "%", "");
         lV203Polizas_dvds_11_pctable_polizamonedacodigo1 = StringUtil.Concat( StringUtil.RTrim( AV203Polizas_dvds_11_pctable_polizamonedacodigo1), "%", "");
         lV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = StringUtil.Concat( StringUtil.RTrim( AV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1), "%", "");
         lV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = StringUtil.Concat( StringUtil.RTrim( AV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1), "%", "");
         lV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = StringUtil.Concat( StringUtil.RTrim( AV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1), "%", "");
         lV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = StringUtil.Concat( StringUtil.RTrim( AV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1), "%", "");
         // Group 2's four text values get patterns in the same way as group 1's. The RTrim matters
         // because a value padded with blanks would otherwise keep those blanks before the "%".
         lV210Polizas_dvds_18_pctable_polizaapolizanumero2 = StringUtil.Concat( StringUtil.RTrim( AV210Polizas_dvds_18_pctable_polizaapolizanumero2), "%", "");
         lV210Polizas_dvds_18_pctable_polizaapolizanumero2 = StringUtil.Concat( StringUtil.RTrim( AV210Polizas_dvds_18_pctable_polizaapolizanumero2), "%", "");
         lV217Polizas_dvds_25_pctable_polizamonedacodigo2 = StringUtil.Concat( StringUtil.RTrim( AV217Polizas_dvds_25_pctable_polizamonedacodigo2), "%", "");
         lV217Polizas_dvds_25_pctable_polizamonedacodigo2 = StringUtil.Concat( StringUtil.RTrim( AV217Polizas_dvds_25_pctable_polizamonedacodigo2), "%", "");
         lV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = StringUtil.Concat( StringUtil.RTrim( AV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2), "%", "");
         lV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = StringUtil.Concat( StringUtil.RTrim( AV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2), "%", "");
         lV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = StringUtil.Concat( StringUtil.RTrim( AV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2), "%", "");
         lV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = StringUtil.Concat( StringUtil.RTrim( AV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2), "%", "");
         // Group 3's four text values get patterns too, completing twelve dynamic-filter patterns
         // across the three groups.
         lV224Polizas_dvds_32_pctable_polizaapolizanumero3 = StringUtil.Concat( StringUtil.RTrim( AV224Polizas_dvds_32_pctable_polizaapolizanumero3), "%", "");
         lV224Polizas_dvds_32_pctable_polizaapolizanumero3 = StringUtil.Concat( StringUtil.RTrim( AV224Polizas_dvds_32_pctable_polizaapolizanumero3), "%", "");
         lV231Polizas_dvds_39_pctable_polizamonedacodigo3 = StringUtil.Concat( StringUtil.RTrim( AV231Polizas_dvds_39_pctable_polizamonedacodigo3), "%", "");
         lV231Polizas_dvds_39_pctable_polizamonedacodigo3 = StringUtil.Concat( StringUtil.RTrim( AV231Polizas_dvds_39_pctable_polizamonedacodigo3), "%", "");
         lV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = StringUtil.Concat( StringUtil.RTrim( AV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3), "%", "");
         lV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = StringUtil.Concat( StringUtil.RTrim( AV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3), "%", "");
         lV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = StringUtil.Concat( StringUtil.RTrim( AV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3), "%", "");
         lV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = StringUtil.Concat( StringUtil.RTrim( AV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3), "%", "");
         // Each free-text column filter gets one pattern: number, contractor identifier,
         // contractor name and currency code. Their _Sel counterparts go to execute unchanged.
         lV236Polizas_dvds_44_tfpctable_polizaapolizanumero = StringUtil.Concat( StringUtil.RTrim( AV236Polizas_dvds_44_tfpctable_polizaapolizanumero), "%", "");
         lV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = StringUtil.Concat( StringUtil.RTrim( AV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador), "%", "");
         lV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = StringUtil.Concat( StringUtil.RTrim( AV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto), "%", "");
         // Execute below passes its values by position, starting with AV185SesionId, then every
         // dynamic-filter value of groups 1 to 3, then the column filters. Adding, removing or
         // reordering any entry shifts every value after it.
         lV248Polizas_dvds_56_tfpctable_polizamonedacodigo = StringUtil.Concat( StringUtil.RTrim( AV248Polizas_dvds_56_tfpctable_polizamonedacodigo), "%", "");
         /* Using cursor P006V2 */
         pr_sc3.execute(0, new Object[] {AV185SesionId,
                                         AV195Polizas_dvds_3_pctable_polizapolizaestado1,
                                         lV196Polizas_dvds_4_pctable_polizaapolizanumero1,
                                         lV196Polizas_dvds_4_pctable_polizaapolizanumero1,
                                         AV197Polizas_dvds_5_pctable_polizapolizafechaemision1,
                                         AV197Polizas_dvds_5_pctable_polizapolizafechaemision1,
                                         AV197Polizas_dvds_5_pctable_polizapolizafechaemision1,
                                         AV197Polizas_dvds_5_pctable_polizapolizafechaemision1,
                                         AV198Polizas_dvds_6_pctable_polizapolizafechaemision_to1,
                                         AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1,
                                         AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1,
                                         AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1,
                                         AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1,
                                         AV200Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1,
                                         AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1,
                                         AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1,
                                         AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1,
                                         AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1,
                                         AV202Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1,
                                         lV203Polizas_dvds_11_pctable_polizamonedacodigo1,
                                         lV203Polizas_dvds_11_pctable_polizamonedacodigo1,
                                         lV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1,
                                         lV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1,
                                         lV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1,
                                         lV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1,
                                         AV209Polizas_dvds_17_pctable_polizapolizaestado2,
                                         lV210Polizas_dvds_18_pctable_polizaapolizanumero2,
                                         lV210Polizas_dvds_18_pctable_polizaapolizanumero2,
                                         AV211Polizas_dvds_19_pctable_polizapolizafechaemision2,
                                         AV211Polizas_dvds_19_pctable_polizapolizafechaemision2,
                                         AV211Polizas_dvds_19_pctable_polizapolizafechaemision2,
                                         AV211Polizas_dvds_19_pctable_polizapolizafechaemision2,
                                         AV212Polizas_dvds_20_pctable_polizapolizafechaemision_to2,
                                         AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2,
                                         AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2,
                                         AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2,
                                         AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2,
                                         AV214Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2,
                                         AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2,
                                         AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2,
                                         AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2,
                                         AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2,
                                         AV216Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2,
                                         lV217Polizas_dvds_25_pctable_polizamonedacodigo2,
                                         lV217Polizas_dvds_25_pctable_polizamonedacodigo2,
                                         lV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2,
                                         lV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2,
                                         lV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2,
                                         lV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2,
                                         AV223Polizas_dvds_31_pctable_polizapolizaestado3,
                                         lV224Polizas_dvds_32_pctable_polizaapolizanumero3,
                                         lV224Polizas_dvds_32_pctable_polizaapolizanumero3,
                                         AV225Polizas_dvds_33_pctable_polizapolizafechaemision3,
                                         AV225Polizas_dvds_33_pctable_polizapolizafechaemision3,
                                         AV225Polizas_dvds_33_pctable_polizapolizafechaemision3,
                                         AV225Polizas_dvds_33_pctable_polizapolizafechaemision3,
                                         AV226Polizas_dvds_34_pctable_polizapolizafechaemision_to3,
                                         AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3,
                                         AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3,
                                         AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3,
                                         AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3,
                                         AV228Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3,
                                         AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3,
                                         AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3,
                                         AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3,
                                         AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3,
                                         AV230Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3,
                                         lV231Polizas_dvds_39_pctable_polizamonedacodigo3,
                                         lV231Polizas_dvds_39_pctable_polizamonedacodigo3,
                                         lV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3,
                                         lV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3,
                                         lV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3,
                                         lV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3,
                                         AV234Polizas_dvds_42_tfpctable_polizapolizafechaemision,
                                         AV235Polizas_dvds_43_tfpctable_polizapolizafechaemision_to,
                                         lV236Polizas_dvds_44_tfpctable_polizaapolizanumero,
                                         AV237Polizas_dvds_45_tfpctable_polizaapolizanumero_sel,
                                         AV238Polizas_dvds_46_tfpctable_polizapolizavigenciadesde,
                                         AV239Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to,
                                         AV240Polizas_dvds_48_tfpctable_polizapolizavigenciahasta,
                                         AV241Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to,
                                         lV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador,
                                         AV245Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel,
                                         lV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto,
                                         AV247Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel,
                                         lV248Polizas_dvds_56_tfpctable_polizamonedacodigo,
                                         AV249Polizas_dvds_57_tfpctable_polizamonedacodigo_sel});
         // EndOfData marks the end of the cursor. An empty result writes no rows and goes
         // straight to the close below.
         while ( (pr_sc3.getStatus(0) != DataStoreProvider.EndOfData) )
         {
            // Loads the current cursor row into the A fields from index 0 of each P006V2 output
            // buffer, and loads the paired n fields from the matching P006V2_n buffers. None of
            // the cell writes below reads the n fields, so each cell takes whatever the A field
            // holds.
            A576PCTable_PolizaaPolizaEndosoNumero = P006V2_A576PCTable_PolizaaPolizaEndosoNumero[0];
            n576PCTable_PolizaaPolizaEndosoNumero = P006V2_n576PCTable_PolizaaPolizaEndosoNumero[0];
            A573PCTable_PolizaSesionId = P006V2_A573PCTable_PolizaSesionId[0];
            A592PCTable_PolizaPolizaCoaseguro = P006V2_A592PCTable_PolizaPolizaCoaseguro[0];
            n592PCTable_PolizaPolizaCoaseguro = P006V2_n592PCTable_PolizaPolizaCoaseguro[0];
            A590PCTable_PolizaPolizaRenovacion = P006V2_A590PCTable_PolizaPolizaRenovacion[0];
            n590PCTable_PolizaPolizaRenovacion = P006V2_n590PCTable_PolizaPolizaRenovacion[0];
            A595PCTable_PolizaPolizaParticipacion = P006V2_A595PCTable_PolizaPolizaParticipacion[0];
            n595PCTable_PolizaPolizaParticipacion = P006V2_n595PCTable_PolizaPolizaParticipacion[0];
            A591PCTable_PolizaPolizaReaseguroFacultativo = P006V2_A591PCTable_PolizaPolizaReaseguroFacultativo[0];
            n591PCTable_PolizaPolizaReaseguroFacultativo = P006V2_n591PCTable_PolizaPolizaReaseguroFacultativo[0];
            A586PCTable_PolizaContratanteNombreCompleto = P006V2_A586PCTable_PolizaContratanteNombreCompleto[0];
            n586PCTable_PolizaContratanteNombreCompleto = P006V2_n586PCTable_PolizaContratanteNombreCompleto[0];
            A585PCTable_PolizaContratanteCodIdentificador = P006V2_A585PCTable_PolizaContratanteCodIdentificador[0];
            n585PCTable_PolizaContratanteCodIdentificador = P006V2_n585PCTable_PolizaContratanteCodIdentificador[0];
            A587PCTable_PolizaMonedaCodigo = P006V2_A587PCTable_PolizaMonedaCodigo[0];
            n587PCTable_PolizaMonedaCodigo = P006V2_n587PCTable_PolizaMonedaCodigo[0];
            A583PCTable_PolizaPolizaVigenciaHasta = P006V2_A583PCTable_PolizaPolizaVigenciaHasta[0];
            n583PCTable_PolizaPolizaVigenciaHasta = P006V2_n583PCTable_PolizaPolizaVigenciaHasta[0];
            A582PCTable_PolizaPolizaVigenciaDesde = P006V2_A582PCTable_PolizaPolizaVigenciaDesde[0];
            n582PCTable_PolizaPolizaVigenciaDesde = P006V2_n582PCTable_PolizaPolizaVigenciaDesde[0];
            A581PCTable_PolizaPolizaFechaEmision = P006V2_A581PCTable_PolizaPolizaFechaEmision[0];
            n581PCTable_PolizaPolizaFechaEmision = P006V2_n581PCTable_PolizaPolizaFechaEmision[0];
            A575PCTable_PolizaaPolizaNumero = P006V2_A575PCTable_PolizaaPolizaNumero[0];
            n575PCTable_PolizaaPolizaNumero = P006V2_n575PCTable_PolizaaPolizaNumero[0];
            A598PCTable_PolizaPolizaEstado = P006V2_A598PCTable_PolizaPolizaEstado[0];
            n598PCTable_PolizaPolizaEstado = P006V2_n598PCTable_PolizaPolizaEstado[0];
            A574PCTable_PolizaSecuencia = P006V2_A574PCTable_PolizaSecuencia[0];
            // The row number is advanced before BeforeWritingRow runs, so BeforeWritingRow and the cell writes below all
            // see the row for this policy.
            AV14CellRow = AV14CellRow+1;
            // The A fields already hold the current policy when BeforeWritingRow is called, so
            // that routine sees the same values the cells below will get.
            BeforeWritingRow( ) ;
            // If BeforeWritingRow asks to leave, the cursor is closed first so it is not left open when the
            // method returns.
            if ( returnInSub )
            {
               pr_sc3.close(0);
               // Returning here skips this row and all later ones. AV14CellRow has already been
               // advanced, so it points one past the last row actually written.
               return;
            }
            // AV43VisibleColumnCount is the offset from AV15FirstColumn for the next cell and
            // starts at zero for each row. For example, with AV15FirstColumn = 1, column 1
            // visible, column 2 hidden and column 3 visible, column 1 goes to sheet column 1 and
            // column 3 goes to sheet column 2.
            AV43VisibleColumnCount = 0;
            // In this loop each Item index stands for one field: 1 emission date, 2 number, 3
            // validity from, 4 validity to, 5 reinsurance, 6 state, 7 contractor identifier, 8
            // contractor name, 9 currency code, 10 participation, 11 renewal, 12 coinsurance.
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible )
            {
               // ResetTime keeps only the date part. GXt_dtime3 is a shared temporary that is
               // reused by the two validity date columns.
               GXt_dtime3 = DateTimeUtil.ResetTime( A581PCTable_PolizaPolizaFechaEmision ) ;
               // The date format is set again right before each date cell with the same arguments.
               // Each date column therefore writes with that format whatever else ran before it.
               AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
               // get_Cells(row, column, 1, 1) addresses a single cell. Its column is
               // AV15FirstColumn plus the number of visible columns already written in this row.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime3;
               // The offset grows only inside a visible branch, so a hidden column leaves no gap
               // in the sheet.
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible )
            {
               // GXt_char2 is set to empty before each call because the same temporary serves
               // columns 2, 7, 8 and 9.
               GXt_char2 = "";
               // The cell gets the out value of wwp_export_securetext for the policy number, not
               // the raw field value.
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A575PCTable_PolizaaPolizaNumero, out  GXt_char2) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char2;
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible )
            {
               // Validity-from is handled the same way as the emission date: time removed, format
               // set, then written as a Date.
               GXt_dtime3 = DateTimeUtil.ResetTime( A582PCTable_PolizaPolizaVigenciaDesde ) ;
               AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime3;
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible )
            {
               // Validity-to follows the same three steps as the other two date columns.
               GXt_dtime3 = DateTimeUtil.ResetTime( A583PCTable_PolizaPolizaVigenciaHasta ) ;
               AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime3;
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible )
            {
               // The reinsurance value is written as a Number, with no conversion or lookup.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A591PCTable_PolizaPolizaReaseguroFacultativo;
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible )
            {
               // The state cell is cleared first, so that any state other than 1 or 2 (for example
               // 0 or 3) leaves an empty cell. That cell still takes a column slot, so the columns
               // after it stay aligned.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "";
               // State 1 is written as "Vigente".
               if ( A598PCTable_PolizaPolizaEstado == 1 )
               {
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Vigente";
               }
               else if ( A598PCTable_PolizaPolizaEstado == 2 )
               {
                  // State 2 is written as "Vencida".
                  AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Vencida";
               }
               // The offset grows whether or not one of the two labels was written.
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible )
            {
               GXt_char2 = "";
               // The contractor identifier goes through the same wwp_export_securetext call as the
               // policy number, and its out value becomes the cell text.
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A585PCTable_PolizaContratanteCodIdentificador, out  GXt_char2) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char2;
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible )
            {
               GXt_char2 = "";
               // The contractor name is passed through wwp_export_securetext the same way.
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A586PCTable_PolizaContratanteNombreCompleto, out  GXt_char2) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char2;
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible )
            {
               GXt_char2 = "";
               // The currency code is also passed through wwp_export_securetext before it is
               // written.
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A587PCTable_PolizaMonedaCodigo, out  GXt_char2) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char2;
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible )
            {
               // Participation is written as the text that gxdomainparticipacion.getDescription
               // returns for the stored value, not as the stored value itself.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = gxdomainparticipacion.getDescription(context,A595PCTable_PolizaPolizaParticipacion);
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(11).gxTpr_Isvisible )
            {
               // The renewal value is written as a Number, unchanged.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A590PCTable_PolizaPolizaRenovacion;
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            if ( AV35ColumnsSelector.gxTpr_Columns.Item(12).gxTpr_Isvisible )
            {
               // The coinsurance value is written as a Number. This is the last of the twelve
               // possible columns, so a row with every column visible ends at AV15FirstColumn +
               // 11.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A592PCTable_PolizaPolizaCoaseguro;
               AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
            }
            // AfterWritingRow runs only after every visible cell of the current row has been written.
            AfterWritingRow( ) ;
            // If AfterWritingRow asks to leave, the cursor is closed before returning, as it is after BeforeWritingRow.
            if ( returnInSub )
            {
               // Unlike the exit after BeforeWritingRow, this row has been fully written.
               // AV14CellRow therefore points at the last written row when the method returns
               // here.
               pr_sc3.close(0);
               return;
            }
            // Moves the cursor to the next row. The while test then checks its status again and
            // ends the loop at EndOfData.
            pr_sc3.readNext(0);
         }
         // Closes the cursor after the last row. This is the third of three close calls, one for
         // each way the loop can end.
         pr_sc3.close(0);
      }

   }

}
