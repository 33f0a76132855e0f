/*
 * Counts the grid rows that match the current session and filters. subGrid_fnc_Recordcount first
 * copies every filter value into a second, numbered set of variables. It hands that set to cursor
 * 1 of pr_sc3 through dynParam, together with the current row attributes, the ordering fields and
 * both session ids. It then turns the free-text filters into LIKE prefix patterns and executes
 * cursor 1 with the session id and the filter values. The single count it reads back is stored in
 * GRID_nRecordCount and returned. The steps run in a fixed order (copy, dynParam, patterns,
 * execute, read, close) because each step reads what the step before it wrote.
 */
using GeneXus.Db;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class polizas_dv
	{
		/// <summary>
		/// Returns the number of matching rows and also leaves that number in the GRID_nRecordCount
		/// field. It shares state with the rest of the partial class only through fields: it reads
		/// the screen-level filter fields and overwrites the numbered copies AV288 to AV347 and the
		/// lV pattern fields on every call. After the copies are made, dynParam, the pattern
		/// building and execute read only the numbered copies, AV180SesionId, AV54OrderedBy and
		/// AV56OrderedDsc, never the screen-level filter fields.
		/// </summary>
		protected int subGrid_fnc_Recordcount( )
		{
			// First dynamic filter group: a selector, an operator, one value for each text or code
			// field, and a from/to pair for each date field. Each call reassigns all of these
			// copies, so their values match the screen filters as they stand when the count is
			// taken, not as they stood at an earlier call.
			AV288Polizas_dvds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
			// The operator is copied next to the selector. Both reach only dynParam and do not
			// appear in the execute value list.
			AV289Polizas_dvds_2_dynamicfiltersoperator1 = AV27DynamicFiltersOperator1;
			AV290Polizas_dvds_3_pctable_polizapolizaestado1 = AV205PCTable_PolizaPolizaEstado1;
			AV291Polizas_dvds_4_pctable_polizaapolizanumero1 = AV193PCTable_PolizaaPolizaNumero1;
			// Date filters come as a pair. The plain value and its _To bound are copied
			// separately, and execute later passes the plain value four times and the _To value
			// once.
			AV292Polizas_dvds_5_pctable_polizapolizafechaemision1 = AV211PCTable_PolizaPolizaFechaEmision1;
			AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1 = AV208PCTable_PolizaPolizaFechaEmision_To1;
			AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1 = AV217PCTable_PolizaPolizaVigenciaDesde1;
			AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 = AV214PCTable_PolizaPolizaVigenciaDesde_To1;
			AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1 = AV223PCTable_PolizaPolizaVigenciaHasta1;
			AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 = AV220PCTable_PolizaPolizaVigenciaHasta_To1;
			// Text and code values such as the moneda and contratante fields are copied untrimmed
			// here. Trailing blanks are removed later, when the LIKE patterns are built.
			AV298Polizas_dvds_11_pctable_polizamonedacodigo1 = AV202PCTable_PolizaMonedaCodigo1;
			AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = AV196PCTable_PolizaContratanteCodIdentificador1;
			AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = AV199PCTable_PolizaContratanteNombreCompleto1;
			// From here on is group 2, laid out like group 1 but with its own enabled flag in
			// front. Group 1 has no such flag in this code. The flag goes to dynParam only and is
			// not one of the execute values.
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
			// Group 3 repeats the group 2 layout exactly: an enabled flag, then selector, operator
			// and the same field values with their date pairs.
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
			// From here on are the per-column filters. Date columns have a from/to pair, text
			// columns have a typed value plus a _Sel value, and some columns hold a collection of
			// chosen values.
			AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision = AV259TFPCTable_PolizaPolizaFechaEmision;
			AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to = AV260TFPCTable_PolizaPolizaFechaEmision_To;
			AV331Polizas_dvds_44_tfpctable_polizaapolizanumero = AV229TFPCTable_PolizaaPolizaNumero;
			// _Sel is kept next to the typed value. In the dynParam list the _Sel value comes
			// before the typed value. In the execute list the LIKE pattern built from the typed
			// value comes before _Sel. That holds for the polizanumero, contratante and moneda
			// columns.
			AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel = AV230TFPCTable_PolizaaPolizaNumero_Sel;
			AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde = AV268TFPCTable_PolizaPolizaVigenciaDesde;
			AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to = AV269TFPCTable_PolizaPolizaVigenciaDesde_To;
			AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta = AV270TFPCTable_PolizaPolizaVigenciaHasta;
			AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to = AV271TFPCTable_PolizaPolizaVigenciaHasta_To;
			// This _Sel value, like the renovacion and coaseguro _Sel values below, goes to
			// dynParam but does not appear in the execute value list.
			AV337Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel = AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel;
			// A collection filter. dynParam receives both the collection and its Count, placed at
			// different positions. execute receives neither, so any condition on these chosen
			// values depends only on what dynParam was given.
			AV338Polizas_dvds_51_tfpctable_polizapolizaestado_sels = AV256TFPCTable_PolizaPolizaEstado_Sels;
			AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = AV233TFPCTable_PolizaContratanteCodIdentificador;
			AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel = AV234TFPCTable_PolizaContratanteCodIdentificador_Sel;
			AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = AV235TFPCTable_PolizaContratanteNombreCompleto;
			AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel = AV236TFPCTable_PolizaContratanteNombreCompleto_Sel;
			AV343Polizas_dvds_56_tfpctable_polizamonedacodigo = AV243TFPCTable_PolizaMonedaCodigo;
			AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel = AV244TFPCTable_PolizaMonedaCodigo_Sel;
			// The second collection filter. It is handled like the estado collection: dynParam
			// gets the collection and its Count, and execute gets neither.
			AV345Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels = AV261TFPCTable_PolizaPolizaParticipacion_Sels;
			AV346Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel = AV265TFPCTable_PolizaPolizaRenovacion_Sel;
			AV347Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel = AV249TFPCTable_PolizaPolizaCoaseguro_Sel;
			// Passes to cursor 1, as one object list with an array of integer codes, every value
			// that can shape the count. That means the two collections with their matching row
			// attributes A598 and A595, the three filter groups, the column filters, the two
			// collection counts, the remaining row attributes, the ordering fields and both
			// session ids. This must run before execute on the same cursor index 1. It uses the
			// numbered copies, so it has to follow the assignments above.
			pr_sc3.dynParam(1, new Object[]{ new Object[]{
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
			A573PCTable_PolizaSesionId
			} ,
			new int[]{
			2, 10, 7, 10, 7, 2, 2, 7, 8, 8, 8, 8, 8, 8, 7, 7, 7, 10, 7, 2,
			2, 7, 8, 8, 8, 8, 8, 8, 7, 7, 7, 10, 7, 2, 2, 7, 8, 8, 8, 8,
			8, 8, 7, 7, 7, 8, 8, 7, 7, 8, 8, 8, 8, 2, 3, 7, 7, 7, 7, 7,
			7, 3, 2, 2, 7, 10, 8, 10, 8, 10, 8, 10, 7, 10, 7, 10, 7, 10, 2, 10,
			2, 10, 2, 10, 2, 10, 2, 10, 7, 7
			}
			} );
			// Builds a prefix pattern for LIKE from the first group's polizanumero value: trailing
			// blanks are removed and "%" is appended. For example "AB12  " becomes "AB12%",
			// matching any value that starts with AB12. An empty or all-blank filter becomes "%".
			// The lV field, not the AV value, is what execute receives.
			lV291Polizas_dvds_4_pctable_polizaapolizanumero1 = StringUtil.Concat( StringUtil.RTrim( AV291Polizas_dvds_4_pctable_polizaapolizanumero1), "%", "");
			lV291Polizas_dvds_4_pctable_polizaapolizanumero1 = StringUtil.Concat( StringUtil.RTrim( AV291Polizas_dvds_4_pctable_polizaapolizanumero1), "%", "");
			// The same prefix rule applied to the first group's moneda code. A value "US " becomes
			// "US%".
			lV298Polizas_dvds_11_pctable_polizamonedacodigo1 = StringUtil.Concat( StringUtil.RTrim( AV298Polizas_dvds_11_pctable_polizamonedacodigo1), "%", "");
			lV298Polizas_dvds_11_pctable_polizamonedacodigo1 = StringUtil.Concat( StringUtil.RTrim( AV298Polizas_dvds_11_pctable_polizamonedacodigo1), "%", "");
			// The same prefix rule for the first group's contratante identifier. execute passes
			// the resulting pattern twice in a row.
			lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = StringUtil.Concat( StringUtil.RTrim( AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1), "%", "");
			lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = StringUtil.Concat( StringUtil.RTrim( AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1), "%", "");
			// The same prefix rule for the first group's contratante full name. Only the end of
			// the value is trimmed, so leading blanks stay part of the pattern.
			lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = StringUtil.Concat( StringUtil.RTrim( AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1), "%", "");
			lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = StringUtil.Concat( StringUtil.RTrim( AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1), "%", "");
			// Group 2 patterns follow, built from group 2's own numbered copies. A group 2 pattern
			// never reuses a group 1 value, even for the same field.
			lV305Polizas_dvds_18_pctable_polizaapolizanumero2 = StringUtil.Concat( StringUtil.RTrim( AV305Polizas_dvds_18_pctable_polizaapolizanumero2), "%", "");
			lV305Polizas_dvds_18_pctable_polizaapolizanumero2 = StringUtil.Concat( StringUtil.RTrim( AV305Polizas_dvds_18_pctable_polizaapolizanumero2), "%", "");
			lV312Polizas_dvds_25_pctable_polizamonedacodigo2 = StringUtil.Concat( StringUtil.RTrim( AV312Polizas_dvds_25_pctable_polizamonedacodigo2), "%", "");
			lV312Polizas_dvds_25_pctable_polizamonedacodigo2 = StringUtil.Concat( StringUtil.RTrim( AV312Polizas_dvds_25_pctable_polizamonedacodigo2), "%", "");
			lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = StringUtil.Concat( StringUtil.RTrim( AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2), "%", "");
			lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = StringUtil.Concat( StringUtil.RTrim( AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2), "%", "");
			lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = StringUtil.Concat( StringUtil.RTrim( AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2), "%", "");
			lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = StringUtil.Concat( StringUtil.RTrim( AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2), "%", "");
			// Group 3 patterns, built the same way from group 3's numbered copies.
			lV319Polizas_dvds_32_pctable_polizaapolizanumero3 = StringUtil.Concat( StringUtil.RTrim( AV319Polizas_dvds_32_pctable_polizaapolizanumero3), "%", "");
			lV319Polizas_dvds_32_pctable_polizaapolizanumero3 = StringUtil.Concat( StringUtil.RTrim( AV319Polizas_dvds_32_pctable_polizaapolizanumero3), "%", "");
			lV326Polizas_dvds_39_pctable_polizamonedacodigo3 = StringUtil.Concat( StringUtil.RTrim( AV326Polizas_dvds_39_pctable_polizamonedacodigo3), "%", "");
			lV326Polizas_dvds_39_pctable_polizamonedacodigo3 = StringUtil.Concat( StringUtil.RTrim( AV326Polizas_dvds_39_pctable_polizamonedacodigo3), "%", "");
			lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = StringUtil.Concat( StringUtil.RTrim( AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3), "%", "");
			lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = StringUtil.Concat( StringUtil.RTrim( AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3), "%", "");
			lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = StringUtil.Concat( StringUtil.RTrim( AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3), "%", "");
			lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = StringUtil.Concat( StringUtil.RTrim( AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3), "%", "");
			// Column-filter patterns are built once each, and execute passes each of them once,
			// directly before its _Sel counterpart.
			lV331Polizas_dvds_44_tfpctable_polizaapolizanumero = StringUtil.Concat( StringUtil.RTrim( AV331Polizas_dvds_44_tfpctable_polizaapolizanumero), "%", "");
			lV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = StringUtil.Concat( StringUtil.RTrim( AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador), "%", "");
			lV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = StringUtil.Concat( StringUtil.RTrim( AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto), "%", "");
			// This is the last pattern; the next step executes cursor 1. Its values are
			// positional: AV180SesionId comes first. Then, for each group, the estado value
			// appears once, each text pattern twice, each date value four times followed by its
			// _To bound once. The column filters follow, each passed once. Adding, dropping or
			// reordering an entry shifts every later value, so this list has to change together
			// with the cursor's statement.
			lV343Polizas_dvds_56_tfpctable_polizamonedacodigo = StringUtil.Concat( StringUtil.RTrim( AV343Polizas_dvds_56_tfpctable_polizamonedacodigo), "%", "");
			/* Using cursor H00473 */
			pr_sc3.execute(1, new Object[] {AV180SesionId, AV290Polizas_dvds_3_pctable_polizapolizaestado1, lV291Polizas_dvds_4_pctable_polizaapolizanumero1, lV291Polizas_dvds_4_pctable_polizaapolizanumero1, AV292Polizas_dvds_5_pctable_polizapolizafechaemision1, AV292Polizas_dvds_5_pctable_polizapolizafechaemision1, AV292Polizas_dvds_5_pctable_polizapolizafechaemision1, AV292Polizas_dvds_5_pctable_polizapolizafechaemision1, AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1, AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1,
			AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1, AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1, AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1, AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1, AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1, AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1, AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1, AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1, AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1, lV298Polizas_dvds_11_pctable_polizamonedacodigo1,
			lV298Polizas_dvds_11_pctable_polizamonedacodigo1, lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1, lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1, lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1, lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1, AV304Polizas_dvds_17_pctable_polizapolizaestado2, lV305Polizas_dvds_18_pctable_polizaapolizanumero2, lV305Polizas_dvds_18_pctable_polizaapolizanumero2, AV306Polizas_dvds_19_pctable_polizapolizafechaemision2, AV306Polizas_dvds_19_pctable_polizapolizafechaemision2,
			AV306Polizas_dvds_19_pctable_polizapolizafechaemision2, AV306Polizas_dvds_19_pctable_polizapolizafechaemision2, AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2, AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2, AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2, AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2, AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2, AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2, AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2, AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2,
			AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2, AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2, AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2, lV312Polizas_dvds_25_pctable_polizamonedacodigo2, lV312Polizas_dvds_25_pctable_polizamonedacodigo2, lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2, lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2, lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2, lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2, AV318Polizas_dvds_31_pctable_polizapolizaestado3,
			lV319Polizas_dvds_32_pctable_polizaapolizanumero3, lV319Polizas_dvds_32_pctable_polizaapolizanumero3, AV320Polizas_dvds_33_pctable_polizapolizafechaemision3, AV320Polizas_dvds_33_pctable_polizapolizafechaemision3, AV320Polizas_dvds_33_pctable_polizapolizafechaemision3, AV320Polizas_dvds_33_pctable_polizapolizafechaemision3, AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3, AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3, AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3, AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3,
			AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3, AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3, AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3, AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3, AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3, AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3, AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3, lV326Polizas_dvds_39_pctable_polizamonedacodigo3, lV326Polizas_dvds_39_pctable_polizamonedacodigo3, lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3,
			lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3, lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3, lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3, AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision, AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to, lV331Polizas_dvds_44_tfpctable_polizaapolizanumero, AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel, AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde, AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to, AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta,
			AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to, lV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador, AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel, lV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto, AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel, lV343Polizas_dvds_56_tfpctable_polizamonedacodigo, AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel});
			// A count query yields a single value, so only element 0 of the
			// H00473_AGRID_nRecordCount buffer filled by execute is read. For example, if 37 rows
			// match, element 0 holds 37, and GRID_nRecordCount becomes 37 before it is returned.
			GRID_nRecordCount = H00473_AGRID_nRecordCount[0];
			// Cursor 1 is closed only after the count has been copied out of its buffer. The next
			// call starts again with dynParam and execute on the same index.
			pr_sc3.close(1);
			// The stored count is returned through an explicit cast to int. GRID_nRecordCount
			// keeps the same value after the method returns.
			return (int)(GRID_nRecordCount);
		}

	}

}
