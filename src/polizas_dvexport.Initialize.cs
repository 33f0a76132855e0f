/*
 * Prepares the polizas_dvexport procedure before it runs by giving every field a default value.
 * Filter inputs, their numbered dvds copies, the lV text copies, the A-prefixed row attributes and
 * the P006V2 one-element result buffers all start as empty strings, DateTime.MinValue, zero or
 * empty collections. The wrapper objects are built on the procedure's context. The method then
 * creates pr_sc3, a DataStoreProvider that receives the P006V2 buffers as one positional array
 * through the polizas_dvexport__sc3 helper. It finishes by setting the program name and clearing
 * the context error code.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public partial class polizas_dvexport : GXProcedure
   {
      /// <summary>
      /// Overrides the GXProcedure setup hook. It assigns fields and creates objects so that no
      /// reference field is null when later members of this partial class read it. No filter value
      /// is computed here.
      /// </summary>
      public override void initialize( )
      {
         AV188Pgmname = "" ;
         // Each wrapper object is built with the procedure's context, so it shares that context
         // with the procedure rather than creating its own.
         AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV11ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         AV33GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV30GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         // Filter slot 1 begins here. Slots 2 and 3, starting with selector 2 and selector 3
         // below, repeat the same set of fields: a selector string, a poliza number, three date
         // ranges, a currency code, and the two contratante fields.
         AV19DynamicFiltersSelector1 = "" ;
         AV21PCTable_PolizaaPolizaNumero1 = "" ;
         // DateTime.MinValue serves as the empty date. Each date filter is a pair made of a start
         // value and a _To end value, and both halves start empty.
         AV153PCTable_PolizaPolizaFechaEmision1 = DateTime.MinValue;
         AV154PCTable_PolizaPolizaFechaEmision_To1 = DateTime.MinValue;
         AV155PCTable_PolizaPolizaVigenciaDesde1 = DateTime.MinValue;
         AV156PCTable_PolizaPolizaVigenciaDesde_To1 = DateTime.MinValue;
         AV157PCTable_PolizaPolizaVigenciaHasta1 = DateTime.MinValue;
         AV158PCTable_PolizaPolizaVigenciaHasta_To1 = DateTime.MinValue;
         AV159PCTable_PolizaMonedaCodigo1 = "" ;
         AV160PCTable_PolizaContratanteCodIdentificador1 = "" ;
         AV161PCTable_PolizaContratanteNombreCompleto1 = "" ;
         AV23DynamicFiltersSelector2 = "" ;
         AV25PCTable_PolizaaPolizaNumero2 = "" ;
         AV163PCTable_PolizaPolizaFechaEmision2 = DateTime.MinValue;
         AV164PCTable_PolizaPolizaFechaEmision_To2 = DateTime.MinValue;
         AV165PCTable_PolizaPolizaVigenciaDesde2 = DateTime.MinValue;
         AV166PCTable_PolizaPolizaVigenciaDesde_To2 = DateTime.MinValue;
         AV167PCTable_PolizaPolizaVigenciaHasta2 = DateTime.MinValue;
         AV168PCTable_PolizaPolizaVigenciaHasta_To2 = DateTime.MinValue;
         AV169PCTable_PolizaMonedaCodigo2 = "" ;
         AV170PCTable_PolizaContratanteCodIdentificador2 = "" ;
         AV171PCTable_PolizaContratanteNombreCompleto2 = "" ;
         AV27DynamicFiltersSelector3 = "" ;
         AV29PCTable_PolizaaPolizaNumero3 = "" ;
         AV173PCTable_PolizaPolizaFechaEmision3 = DateTime.MinValue;
         AV174PCTable_PolizaPolizaFechaEmision_To3 = DateTime.MinValue;
         AV175PCTable_PolizaPolizaVigenciaDesde3 = DateTime.MinValue;
         AV176PCTable_PolizaPolizaVigenciaDesde_To3 = DateTime.MinValue;
         AV177PCTable_PolizaPolizaVigenciaHasta3 = DateTime.MinValue;
         AV178PCTable_PolizaPolizaVigenciaHasta_To3 = DateTime.MinValue;
         AV179PCTable_PolizaMonedaCodigo3 = "" ;
         AV180PCTable_PolizaContratanteCodIdentificador3 = "" ;
         AV181PCTable_PolizaContratanteNombreCompleto3 = "" ;
         // The TF fields are per-column filters that sit apart from the three dynamic slots. Date
         // columns get a start and _To pair, and text columns get a free-text value plus a _Sel
         // value.
         AV62TFPCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
         AV63TFPCTable_PolizaPolizaFechaEmision_To = DateTime.MinValue;
         AV51TFPCTable_PolizaaPolizaNumero_Sel = "" ;
         AV50TFPCTable_PolizaaPolizaNumero = "" ;
         AV64TFPCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
         AV65TFPCTable_PolizaPolizaVigenciaDesde_To = DateTime.MinValue;
         AV66TFPCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
         AV67TFPCTable_PolizaPolizaVigenciaHasta_To = DateTime.MinValue;
         // Multi-value column filters start as empty collections rather than null, so code that
         // counts or iterates them works before anything is added. Estado holds short values and
         // Participacion holds strings.
         AV183TFPCTable_PolizaPolizaEstado_Sels = new GxSimpleCollection<short>();
         AV71TFPCTable_PolizaContratanteCodIdentificador_Sel = "" ;
         AV70TFPCTable_PolizaContratanteCodIdentificador = "" ;
         AV73TFPCTable_PolizaContratanteNombreCompleto_Sel = "" ;
         AV72TFPCTable_PolizaContratanteNombreCompleto = "" ;
         AV75TFPCTable_PolizaMonedaCodigo_Sel = "" ;
         AV74TFPCTable_PolizaMonedaCodigo = "" ;
         AV88TFPCTable_PolizaPolizaParticipacion_Sels = new GxSimpleCollection<string>();
         AV89TFPCTable_PolizaPolizaParticipacion_Sel = "" ;
         // The session is taken from the context once here and kept in AV31Session for the rest of
         // the run.
         AV31Session = context.GetSession();
         AV38ColumnsSelectorXML = "" ;
         AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         // The Polizas_dvds fields mirror the filter fields above, one for one, with the same
         // types and empty defaults. Their numeric infix runs 1 to 58 across the three slots and
         // the TF filters. Some numbers, such as 2, 3 and 14, have no field initialized here.
         AV193Polizas_dvds_1_dynamicfiltersselector1 = "" ;
         AV196Polizas_dvds_4_pctable_polizaapolizanumero1 = "" ;
         AV197Polizas_dvds_5_pctable_polizapolizafechaemision1 = DateTime.MinValue;
         AV198Polizas_dvds_6_pctable_polizapolizafechaemision_to1 = DateTime.MinValue;
         AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1 = DateTime.MinValue;
         AV200Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 = DateTime.MinValue;
         AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1 = DateTime.MinValue;
         AV202Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 = DateTime.MinValue;
         AV203Polizas_dvds_11_pctable_polizamonedacodigo1 = "" ;
         AV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = "" ;
         AV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = "" ;
         AV207Polizas_dvds_15_dynamicfiltersselector2 = "" ;
         AV210Polizas_dvds_18_pctable_polizaapolizanumero2 = "" ;
         AV211Polizas_dvds_19_pctable_polizapolizafechaemision2 = DateTime.MinValue;
         AV212Polizas_dvds_20_pctable_polizapolizafechaemision_to2 = DateTime.MinValue;
         AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2 = DateTime.MinValue;
         AV214Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 = DateTime.MinValue;
         AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2 = DateTime.MinValue;
         AV216Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 = DateTime.MinValue;
         AV217Polizas_dvds_25_pctable_polizamonedacodigo2 = "" ;
         AV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = "" ;
         AV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = "" ;
         AV221Polizas_dvds_29_dynamicfiltersselector3 = "" ;
         AV224Polizas_dvds_32_pctable_polizaapolizanumero3 = "" ;
         AV225Polizas_dvds_33_pctable_polizapolizafechaemision3 = DateTime.MinValue;
         AV226Polizas_dvds_34_pctable_polizapolizafechaemision_to3 = DateTime.MinValue;
         AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3 = DateTime.MinValue;
         AV228Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 = DateTime.MinValue;
         AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3 = DateTime.MinValue;
         AV230Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 = DateTime.MinValue;
         AV231Polizas_dvds_39_pctable_polizamonedacodigo3 = "" ;
         AV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = "" ;
         AV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = "" ;
         AV234Polizas_dvds_42_tfpctable_polizapolizafechaemision = DateTime.MinValue;
         AV235Polizas_dvds_43_tfpctable_polizapolizafechaemision_to = DateTime.MinValue;
         AV236Polizas_dvds_44_tfpctable_polizaapolizanumero = "" ;
         AV237Polizas_dvds_45_tfpctable_polizaapolizanumero_sel = "" ;
         AV238Polizas_dvds_46_tfpctable_polizapolizavigenciadesde = DateTime.MinValue;
         AV239Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to = DateTime.MinValue;
         AV240Polizas_dvds_48_tfpctable_polizapolizavigenciahasta = DateTime.MinValue;
         AV241Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to = DateTime.MinValue;
         // The dvds copies of the two multi-value filters get their own new collections, so they
         // start out as separate empty instances from AV183 and AV88.
         AV243Polizas_dvds_51_tfpctable_polizapolizaestado_sels = new GxSimpleCollection<short>();
         AV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = "" ;
         AV245Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel = "" ;
         AV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = "" ;
         AV247Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel = "" ;
         AV248Polizas_dvds_56_tfpctable_polizamonedacodigo = "" ;
         AV249Polizas_dvds_57_tfpctable_polizamonedacodigo_sel = "" ;
         AV250Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels = new GxSimpleCollection<string>();
         // scmdbuf is a string buffer that starts empty.
         scmdbuf = "" ;
         // The lV copies exist only for the text filters (number, currency code, identifier and
         // full name). No date range has an lV counterpart.
         lV196Polizas_dvds_4_pctable_polizaapolizanumero1 = "" ;
         lV203Polizas_dvds_11_pctable_polizamonedacodigo1 = "" ;
         lV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = "" ;
         lV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = "" ;
         lV210Polizas_dvds_18_pctable_polizaapolizanumero2 = "" ;
         lV217Polizas_dvds_25_pctable_polizamonedacodigo2 = "" ;
         lV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = "" ;
         lV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = "" ;
         lV224Polizas_dvds_32_pctable_polizaapolizanumero3 = "" ;
         lV231Polizas_dvds_39_pctable_polizamonedacodigo3 = "" ;
         lV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = "" ;
         lV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = "" ;
         lV236Polizas_dvds_44_tfpctable_polizaapolizanumero = "" ;
         lV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = "" ;
         lV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = "" ;
         lV248Polizas_dvds_56_tfpctable_polizamonedacodigo = "" ;
         // The A-prefixed fields hold the attribute values of a single poliza row. Like the
         // filters, strings start empty and dates start as DateTime.MinValue.
         A595PCTable_PolizaPolizaParticipacion = "" ;
         A575PCTable_PolizaaPolizaNumero = "" ;
         A581PCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
         A582PCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
         A583PCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
         A587PCTable_PolizaMonedaCodigo = "" ;
         A585PCTable_PolizaContratanteCodIdentificador = "" ;
         A586PCTable_PolizaContratanteNombreCompleto = "" ;
         // AV185SesionId and the row attribute A573PCTable_PolizaSesionId both start as empty
         // strings.
         AV185SesionId = "" ;
         A573PCTable_PolizaSesionId = "" ;
         // Each P006V2 buffer is a one-element array, so index 0 holds one column of one row.
         // Every column except SesionId (A573) and Secuencia (A574) has a matching n-prefixed bool
         // array that starts false.
         P006V2_A576PCTable_PolizaaPolizaEndosoNumero = new short[1] ;
         P006V2_n576PCTable_PolizaaPolizaEndosoNumero = new bool[] {false} ;
         P006V2_A573PCTable_PolizaSesionId = new string[] {""} ;
         P006V2_A592PCTable_PolizaPolizaCoaseguro = new short[1] ;
         P006V2_n592PCTable_PolizaPolizaCoaseguro = new bool[] {false} ;
         P006V2_A590PCTable_PolizaPolizaRenovacion = new short[1] ;
         P006V2_n590PCTable_PolizaPolizaRenovacion = new bool[] {false} ;
         P006V2_A595PCTable_PolizaPolizaParticipacion = new string[] {""} ;
         P006V2_n595PCTable_PolizaPolizaParticipacion = new bool[] {false} ;
         P006V2_A591PCTable_PolizaPolizaReaseguroFacultativo = new short[1] ;
         P006V2_n591PCTable_PolizaPolizaReaseguroFacultativo = new bool[] {false} ;
         P006V2_A586PCTable_PolizaContratanteNombreCompleto = new string[] {""} ;
         P006V2_n586PCTable_PolizaContratanteNombreCompleto = new bool[] {false} ;
         P006V2_A585PCTable_PolizaContratanteCodIdentificador = new string[] {""} ;
         P006V2_n585PCTable_PolizaContratanteCodIdentificador = new bool[] {false} ;
         P006V2_A587PCTable_PolizaMonedaCodigo = new string[] {""} ;
         P006V2_n587PCTable_PolizaMonedaCodigo = new bool[] {false} ;
         P006V2_A583PCTable_PolizaPolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
         P006V2_n583PCTable_PolizaPolizaVigenciaHasta = new bool[] {false} ;
         P006V2_A582PCTable_PolizaPolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
         P006V2_n582PCTable_PolizaPolizaVigenciaDesde = new bool[] {false} ;
         P006V2_A581PCTable_PolizaPolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
         P006V2_n581PCTable_PolizaPolizaFechaEmision = new bool[] {false} ;
         P006V2_A575PCTable_PolizaaPolizaNumero = new string[] {""} ;
         P006V2_n575PCTable_PolizaaPolizaNumero = new bool[] {false} ;
         P006V2_A598PCTable_PolizaPolizaEstado = new short[1] ;
         P006V2_n598PCTable_PolizaPolizaEstado = new bool[] {false} ;
         P006V2_A574PCTable_PolizaSecuencia = new int[1] ;
         // GXt_dtime3 and GXt_char2 are scratch temporaries. They start at DateTime.MinValue and
         // an empty string.
         GXt_dtime3 = DateTime.MinValue;
         // AV39UserCustomValue starts as an empty string.
         AV39UserCustomValue = "" ;
         GXt_char2 = "" ;
         // AV36ColumnsSelectorAux is a second selector instance, separate from
         // AV35ColumnsSelector, created with the same context.
         AV36ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV34GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // These JSON strings pair with the two multi-value filters, Estado and Participacion, and
         // start empty, just as their collections start with no items.
         AV182TFPCTable_PolizaPolizaEstado_SelsJson = "" ;
         AV87TFPCTable_PolizaPolizaParticipacion_SelsJson = "" ;
         // The provider takes a jagged array whose single inner array holds the 28 P006V2 buffers.
         // That is 14 value arrays plus 12 flag arrays, in the same order as they are declared
         // above. The list is positional, so inserting, removing or reordering an entry changes
         // which buffer each position refers to.
         pr_sc3 = new DataStoreProvider(context, new polizas_dvexport__sc3(),
             new Object[][] {
             new Object[] {
            P006V2_A576PCTable_PolizaaPolizaEndosoNumero, P006V2_n576PCTable_PolizaaPolizaEndosoNumero, P006V2_A573PCTable_PolizaSesionId, P006V2_A592PCTable_PolizaPolizaCoaseguro, P006V2_n592PCTable_PolizaPolizaCoaseguro, P006V2_A590PCTable_PolizaPolizaRenovacion, P006V2_n590PCTable_PolizaPolizaRenovacion, P006V2_A595PCTable_PolizaPolizaParticipacion, P006V2_n595PCTable_PolizaPolizaParticipacion, P006V2_A591PCTable_PolizaPolizaReaseguroFacultativo,
            P006V2_n591PCTable_PolizaPolizaReaseguroFacultativo, P006V2_A586PCTable_PolizaContratanteNombreCompleto, P006V2_n586PCTable_PolizaContratanteNombreCompleto, P006V2_A585PCTable_PolizaContratanteCodIdentificador, P006V2_n585PCTable_PolizaContratanteCodIdentificador, P006V2_A587PCTable_PolizaMonedaCodigo, P006V2_n587PCTable_PolizaMonedaCodigo, P006V2_A583PCTable_PolizaPolizaVigenciaHasta, P006V2_n583PCTable_PolizaPolizaVigenciaHasta, P006V2_A582PCTable_PolizaPolizaVigenciaDesde,
            P006V2_n582PCTable_PolizaPolizaVigenciaDesde, P006V2_A581PCTable_PolizaPolizaFechaEmision, P006V2_n581PCTable_PolizaPolizaFechaEmision, P006V2_A575PCTable_PolizaaPolizaNumero, P006V2_n575PCTable_PolizaaPolizaNumero, P006V2_A598PCTable_PolizaPolizaEstado, P006V2_n598PCTable_PolizaPolizaEstado, P006V2_A574PCTable_PolizaSecuencia
            }
            }
         );
         // The program name is assigned here and again below under the formulas comment. Both
         // assignments use the same literal, so the final value is the same either way.
         AV188Pgmname = "polizas_dvExport";
         /* GeneXus formulas. */
         AV188Pgmname = "polizas_dvExport";
         // Gx_err is reset to 0, so the run starts with no error code left on the shared context.
         context.Gx_err = 0;
      }

   }

}
