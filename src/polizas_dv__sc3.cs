/*
 * Builds the two SQL reads over PCTable_Poliza for one SesionId: a sorted page of rows and a count
 * of all rows that pass the same filters. The cursor definitions are built once into the static
 * def array. Each getDynamicStatement call assembles the statement text through conditional_Where,
 * whose helpers turn each active filter into a condition that names its value by position in the
 * definition list. setParameters then binds the values in definition order, and getResults copies
 * each fetched row into the caller's buffers. The WHERE builder and the binder are public and
 * static, so they can be called without an instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor numbers 0 (page) and 1 (count) index def and pick the case in getDynamicStatement,
	/// getResults and setParameters, so a new cursor needs a definition and a case in each of them.
	/// </summary>
	public class polizas_dv__sc3 : DataStoreHelperBase, IDataStoreHelper
	{
		// The statements of both cursors depend on the filter values given to dynParam, so the
		// text set here is a placeholder and getDynamicStatement builds the real one.
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// def is filled lazily, so it must be built before def[0] and def[1] are read here.
			cursorDefinitions();
			// 0 reads one page of rows (H00472) and 1 counts the rows the same filters keep
			// (H00473).
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			} ;
		}

		/// <summary>
		/// The definitions are static, so every instance shares them. The first call builds them
		/// and later calls leave them as they are.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Nothing here ever sets def back to null, so it is built at most once per non-null
			// check.
			if ( def == null )
			{
				// One entry per value given to execute, in the same order. A value given several
				// times (one per operator of a dynamic filter) gets a name suffix per extra copy.
				Object[] prmH00472;
				// Each entry starts with the parameter name, which prmName reads, and its
				// SqlDbType, which setParametersByDefinition reads. By 1-based position: 1 is
				// SesionId, 2 to 25 are dynamic row 1, 26 to 49 are row 2, 50 to 73 are row 3, 74
				// to 87 are the column filters and 88 to 90 are paging.
				prmH00472 = new Object[] {
				new Object[] {"@AV180SesionId",SqlDbType.VarChar,500,0} ,
				new Object[] {"@AV290Polizas_dvds_3_pctable_polizapolizaestado1",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@lV291Polizas_dvds_4_pctable_polizaapolizanumero1",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV291Polizas_dvds_4_pctable_polizaapolizanumero1_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV292Polizas_dvds_5_pctable_polizapolizafechaemision1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV292Polizas_dvds_5_pctable_polizapolizafechaemision1_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV292Polizas_dvds_5_pctable_polizapolizafechaemision1_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV292Polizas_dvds_5_pctable_polizapolizafechaemision1_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1",SqlDbType.Date,8,0} ,
				new Object[] {"@lV298Polizas_dvds_11_pctable_polizamonedacodigo1",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV298Polizas_dvds_11_pctable_polizamonedacodigo1_2",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1",SqlDbType.VarChar,100,0} ,
				new Object[] {"@lV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1_2",SqlDbType.VarChar,100,0} ,
				new Object[] {"@AV304Polizas_dvds_17_pctable_polizapolizaestado2",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@lV305Polizas_dvds_18_pctable_polizaapolizanumero2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV305Polizas_dvds_18_pctable_polizaapolizanumero2_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV306Polizas_dvds_19_pctable_polizapolizafechaemision2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV306Polizas_dvds_19_pctable_polizapolizafechaemision2_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV306Polizas_dvds_19_pctable_polizapolizafechaemision2_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV306Polizas_dvds_19_pctable_polizapolizafechaemision2_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2",SqlDbType.Date,8,0} ,
				new Object[] {"@lV312Polizas_dvds_25_pctable_polizamonedacodigo2",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV312Polizas_dvds_25_pctable_polizamonedacodigo2_2",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2",SqlDbType.VarChar,100,0} ,
				new Object[] {"@lV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2_2",SqlDbType.VarChar,100,0} ,
				new Object[] {"@AV318Polizas_dvds_31_pctable_polizapolizaestado3",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@lV319Polizas_dvds_32_pctable_polizaapolizanumero3",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV319Polizas_dvds_32_pctable_polizaapolizanumero3_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV320Polizas_dvds_33_pctable_polizapolizafechaemision3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV320Polizas_dvds_33_pctable_polizapolizafechaemision3_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV320Polizas_dvds_33_pctable_polizapolizafechaemision3_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV320Polizas_dvds_33_pctable_polizapolizafechaemision3_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3",SqlDbType.Date,8,0} ,
				new Object[] {"@lV326Polizas_dvds_39_pctable_polizamonedacodigo3",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV326Polizas_dvds_39_pctable_polizamonedacodigo3_2",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3",SqlDbType.VarChar,100,0} ,
				new Object[] {"@lV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3_2",SqlDbType.VarChar,100,0} ,
				new Object[] {"@AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision",SqlDbType.Date,8,0} ,
				new Object[] {"@AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to",SqlDbType.Date,8,0} ,
				new Object[] {"@lV331Polizas_dvds_44_tfpctable_polizaapolizanumero",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde",SqlDbType.Date,8,0} ,
				new Object[] {"@AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to",SqlDbType.Date,8,0} ,
				new Object[] {"@AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta",SqlDbType.Date,8,0} ,
				new Object[] {"@AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to",SqlDbType.Date,8,0} ,
				new Object[] {"@lV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto",SqlDbType.VarChar,100,0} ,
				new Object[] {"@AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel",SqlDbType.VarChar,100,0} ,
				new Object[] {"@lV343Polizas_dvds_56_tfpctable_polizamonedacodigo",SqlDbType.VarChar,5,0} ,
				new Object[] {"@AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel",SqlDbType.VarChar,5,0} ,
				new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
				new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0} ,
				new Object[] {"@GXPagingTo2_2",SqlDbType.Int,9,0}
				};
				// The count takes the same values without the three paging ones.
				Object[] prmH00473;
				prmH00473 = new Object[87];
				// Positions 88 to 90 (GXPagingFrom2, GXPagingTo2, GXPagingTo2_2) are the ones
				// dropped. Array.Copy copies references, so both lists share the same inner
				// definition arrays, and positions 1 to 87 resolve to the same names for either
				// cursor.
				Array.Copy(prmH00472, prmH00473, 87);
				def = new CursorDef[] {
					new CursorDef("H00472", "scmdbuf", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmH00472) ,
					new CursorDef("H00473", "scmdbuf", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmH00473)
				} ;
			}
		}

		/// <summary>
		/// Both builders read def[n].ParameterDefinitions, so the definitions are built first. A
		/// cursor number other than 0 or 1 gets null.
		/// </summary>
		public override string getDynamicStatement( int cursor ,
								  IGxContext context ,
								  Object[] dynConstraints ,
								  IDictionary<string, object> dynParameters )
		{
			cursorDefinitions();
			switch ( cursor )
			{
				case 0 :
					return conditional_H00472(dynConstraints, dynParameters) ;
				case 1 :
					return conditional_H00473(dynConstraints, dynParameters) ;
			}
			return null ;
		}

		protected string conditional_H00472( Object[] dynConstraints ,
								 IDictionary<string, object> dynParameters )
		{
			String scmdbuf;
			// The columns keep the order of the page's buffers (two per nullable column: value
			// and null flag).
			scmdbuf = "SELECT [aPolizaEndosoNumero], [PolizaCoaseguro], [PolizaRenovacion], [PolizaParticipacion], [MonedaCodigo], [ContratanteNombreCompleto], [ContratanteCodIdentificador], [PolizaEstado], [PolizaReaseguroFacultativo], [PolizaVigenciaHasta], [PolizaVigenciaDesde], [aPolizaNumero], [PolizaFechaEmision], [CorredorId], [Secuencia], [SesionId] FROM [PCTable_Poliza]";
			// Passing true appends ORDER BY, which the paging clause after it needs: without a
			// fixed order, LIMIT and OFFSET would not pick a stable slice of rows.
			scmdbuf = scmdbuf + conditional_Where( dynConstraints, dynParameters, def[0].ParameterDefinitions, true);
			// GXPagingTo2 is the number of rows to read (a page plus one) and GXPagingFrom2 the
			// first row's offset.
			scmdbuf = scmdbuf + " LIMIT @GXPagingTo2 OFFSET @GXPagingFrom2";
			return scmdbuf ;
		}

		protected string conditional_H00473( Object[] dynConstraints ,
								 IDictionary<string, object> dynParameters )
		{
			String scmdbuf;
			scmdbuf = "SELECT COUNT(*) FROM [PCTable_Poliza]";
			// Passing false leaves out ORDER BY, which would not change a COUNT(*). Since the
			// conditions are the same as the page's, the count covers every row the pages can
			// return.
			scmdbuf = scmdbuf + conditional_Where( dynConstraints, dynParameters, def[1].ParameterDefinitions, false);
			return scmdbuf ;
		}

		/// <summary>
		/// The WHERE (and, when asked, ORDER BY) text shared by the page's cursors and the
		/// export's. dynConstraints is the 79-value array given to dynParam; prm holds the
		/// definitions of the values given to execute, whose first 87 are in the same order for
		/// every caller, so a condition names its value by position. Values that execute does not
		/// give (the multi-select lists and the 1/0 of the check-box filters) go into
		/// dynParameters.
		/// </summary>
		public static string conditional_Where( Object[] dynConstraints ,
							IDictionary<string, object> dynParameters ,
							Object[] prm ,
							bool withOrder )
		{
			// The text starts empty so that addWhere puts " WHERE " before the first condition.
			// Because the SesionId condition is always added first, the result always begins with
			// " WHERE ".
			String sWhereString = "";
			String sOrderString = "";
			short nOrderedBy;
			bool bOrderedDsc;
			// Only the rows of the caller's load.
			sWhereString = addWhere( sWhereString, "([SesionId] = " + prmName( prm, 1) + ")");
			// The three dynamic filter rows: the first is always considered, the second and third
			// only while enabled. Each row's values start at its selector in dynConstraints and
			// at its estado value among the execute values.
			sWhereString = dynamicFilterWhere( sWhereString, dynConstraints, prm, 4, 2);
			// dynConstraints[17] and [31] must be boxed bools; the cast throws for null or any
			// other type. Each row takes 14 values in dynConstraints (selector at 4, 18 or 32,
			// with the next row's enabled flag at 17 or 31) and 24 among the execute values
			// (estado at 2, 26 or 50).
			if ( (bool)dynConstraints[17] )
			{
				sWhereString = dynamicFilterWhere( sWhereString, dynConstraints, prm, 18, 26);
			}
			if ( (bool)dynConstraints[31] )
			{
				sWhereString = dynamicFilterWhere( sWhereString, dynConstraints, prm, 32, 50);
			}
			// Column filters.
			sWhereString = rangeWhere( sWhereString, "[PolizaFechaEmision]", dynConstraints[45], dynConstraints[46], prm, 74);
			// The two arrays order a text filter's pair differently. For aPolizaNumero, the
			// selection comes before the typed text in dynConstraints (47, then 48) but after it
			// among the execute values (76, then 77).
			sWhereString = textSelWhere( sWhereString, "[aPolizaNumero]", dynConstraints[48], dynConstraints[47], prm, 76);
			sWhereString = rangeWhere( sWhereString, "[PolizaVigenciaDesde]", dynConstraints[49], dynConstraints[50], prm, 78);
			sWhereString = rangeWhere( sWhereString, "[PolizaVigenciaHasta]", dynConstraints[51], dynConstraints[52], prm, 80);
			// checkWhere and inWhere do not name a definition. They write their values into
			// dynParameters, and the names they put in the text, such as
			// @ReaseguroFacultativo_Sel, are the dictionary keys.
			sWhereString = checkWhere( sWhereString, "[PolizaReaseguroFacultativo]", dynConstraints[53], "@ReaseguroFacultativo_Sel", dynParameters);
			// dynConstraints[1] must be a sequence of short and dynConstraints[3] a sequence of
			// string, matching the type argument, or the cast inside inWhere throws.
			sWhereString = inWhere<short>( sWhereString, "[PolizaEstado]", dynConstraints[1], "@Estado_Sels_", dynParameters);
			sWhereString = textSelWhere( sWhereString, "[ContratanteCodIdentificador]", dynConstraints[56], dynConstraints[55], prm, 82);
			sWhereString = textSelWhere( sWhereString, "[ContratanteNombreCompleto]", dynConstraints[58], dynConstraints[57], prm, 84);
			sWhereString = textSelWhere( sWhereString, "[MonedaCodigo]", dynConstraints[60], dynConstraints[59], prm, 86);
			sWhereString = inWhere<string>( sWhereString, "[PolizaParticipacion]", dynConstraints[3], "@Participacion_Sels_", dynParameters);
			sWhereString = checkWhere( sWhereString, "[PolizaRenovacion]", dynConstraints[62], "@Renovacion_Sel", dynParameters);
			sWhereString = checkWhere( sWhereString, "[PolizaCoaseguro]", dynConstraints[63], "@Coaseguro_Sel", dynParameters);
			// The count's text ends here. For the page, the LIMIT clause that conditional_H00472
			// adds after the return relies on the ORDER BY built below.
			if ( ! withOrder )
			{
				return sWhereString ;
			}
			// Convert.ToInt16 accepts any numeric box and turns null into 0, which falls to the
			// default order. The descending flag must be a boxed bool.
			nOrderedBy = Convert.ToInt16( dynConstraints[74]);
			bOrderedDsc = (bool)dynConstraints[75];
			// Example: code 9 with the descending flag set gives "[ContratanteCodIdentificador]
			// DESC, [Secuencia]". Code 4 with the flag clear still gives "[aPolizaNumero] DESC,
			// [Secuencia]".
			switch ( nOrderedBy )
			{
				case 2 :
					sOrderString = "[PolizaFechaEmision] DESC";
					break;
				case 3 :
					sOrderString = "[aPolizaNumero]";
					break;
				case 4 :
					sOrderString = "[aPolizaNumero] DESC";
					break;
				case 5 :
					sOrderString = "[PolizaVigenciaDesde]";
					break;
				case 6 :
					sOrderString = "[PolizaVigenciaHasta]";
					break;
				case 7 :
					sOrderString = "[PolizaReaseguroFacultativo]";
					break;
				case 8 :
					sOrderString = "[PolizaEstado]";
					break;
				case 9 :
					sOrderString = "[ContratanteCodIdentificador]";
					break;
				case 10 :
					sOrderString = "[ContratanteNombreCompleto]";
					break;
				case 11 :
					sOrderString = "[MonedaCodigo]";
					break;
				case 12 :
					sOrderString = "[PolizaParticipacion]";
					break;
				case 13 :
					sOrderString = "[PolizaRenovacion]";
					break;
				case 14 :
					sOrderString = "[PolizaCoaseguro]";
					break;
				default :
					// 1 and any unknown code.
					sOrderString = "[PolizaFechaEmision]";
					break;
			}
			// Codes 2 and 4 are descending by themselves; the others follow OrderedDsc.
			if ( bOrderedDsc && ( nOrderedBy != 2 ) && ( nOrderedBy != 4 ) )
			{
				// Only the chosen sort column gets DESC; the [Secuencia] appended after it always
				// stays ascending.
				sOrderString = sOrderString + " DESC";
			}
			// Secuencia breaks ties, so that pages do not overlap.
			return sWhereString + " ORDER BY " + sOrderString + ", [Secuencia]" ;
		}

		// One dynamic filter row. nSel is the index of its selector in dynConstraints (operator,
		// estado, numero, the six dates, moneda, codidentificador and nombre follow it); nPrm is
		// the position of its estado among the execute values (numero x2, the 3 x 5 dates, then
		// moneda, codidentificador and nombre x2 follow it).
		private static string dynamicFilterWhere( String sWhereString ,
								Object[] dynConstraints ,
								Object[] prm ,
								int nSel ,
								int nPrm )
		{
			// A null selector counts as empty, and trailing blanks are dropped so a blank-padded
			// code still matches. The comparison is ordinal and case-sensitive, so a code in other
			// casing matches no branch and the row adds nothing. The codes are distinct, so at
			// most one branch adds a condition.
			String sSelector = ((String)dynConstraints[nSel] ?? "").TrimEnd();
			short nOperator = Convert.ToInt16( dynConstraints[nSel+1]);
			// An estado of 0 means no estado filter, and the operator value plays no part in this
			// branch.
			if ( ( String.CompareOrdinal(sSelector, "PCTABLE_POLIZAPOLIZAESTADO") == 0 ) && ( Convert.ToInt16( dynConstraints[nSel+2]) != 0 ) )
			{
				sWhereString = addWhere( sWhereString, "([PolizaEstado] = " + prmName( prm, nPrm) + ")");
			}
			if ( String.CompareOrdinal(sSelector, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
			{
				// Worked offsets for row 1 (nPrm 2): numero 3 and 4, emision dates 5 to 9, desde
				// 10 to 14, hasta 15 to 19, moneda 20 and 21, codidentificador 22 and 23, nombre
				// 24 and 25. The same +1 to +23 offsets give row 2 its positions 27 to 49.
				sWhereString = likeWhere( sWhereString, "[aPolizaNumero]", nOperator, dynConstraints[nSel+3], prm, nPrm+1);
			}
			if ( String.CompareOrdinal(sSelector, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
			{
				sWhereString = dateWhere( sWhereString, "[PolizaFechaEmision]", nOperator, dynConstraints[nSel+4], dynConstraints[nSel+5], prm, nPrm+3);
			}
			if ( String.CompareOrdinal(sSelector, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
			{
				sWhereString = dateWhere( sWhereString, "[PolizaVigenciaDesde]", nOperator, dynConstraints[nSel+6], dynConstraints[nSel+7], prm, nPrm+8);
			}
			if ( String.CompareOrdinal(sSelector, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
			{
				sWhereString = dateWhere( sWhereString, "[PolizaVigenciaHasta]", nOperator, dynConstraints[nSel+8], dynConstraints[nSel+9], prm, nPrm+13);
			}
			if ( String.CompareOrdinal(sSelector, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
			{
				sWhereString = likeWhere( sWhereString, "[MonedaCodigo]", nOperator, dynConstraints[nSel+10], prm, nPrm+18);
			}
			if ( String.CompareOrdinal(sSelector, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
			{
				sWhereString = likeWhere( sWhereString, "[ContratanteCodIdentificador]", nOperator, dynConstraints[nSel+11], prm, nPrm+20);
			}
			if ( String.CompareOrdinal(sSelector, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
			{
				sWhereString = likeWhere( sWhereString, "[ContratanteNombreCompleto]", nOperator, dynConstraints[nSel+12], prm, nPrm+22);
			}
			return sWhereString ;
		}

		// A dynamic text filter: operator 0 is "starts with" (the execute value already ends in
		// "%"), operator 1 is "contains" (its second copy, with a leading "%").
		private static string likeWhere( String sWhereString ,
							 String sColumn ,
							 short nOperator ,
							 Object oText ,
							 Object[] prm ,
							 int nPrm )
		{
			// A null or all-blank text adds no condition, whatever the operator.
			if ( isBlank( oText) )
			{
				return sWhereString ;
			}
			// Operators other than 0 and 1 add nothing. Example: row 1 codidentificador with
			// operator 1 has nPrm 22, so it names position 23, the _2 copy, giving
			// "([ContratanteCodIdentificador] LIKE '%' || @lV299..._2)".
			if ( nOperator == 0 )
			{
				sWhereString = addWhere( sWhereString, "(" + sColumn + " LIKE " + prmName( prm, nPrm) + ")");
			}
			else if ( nOperator == 1 )
			{
				sWhereString = addWhere( sWhereString, "(" + sColumn + " LIKE '%' || " + prmName( prm, nPrm+1) + ")");
			}
			return sWhereString ;
		}

		// A dynamic date filter: the date is given four times (operators 0 to 3: equal, from,
		// up to, range) and then the range's end.
		private static string dateWhere( String sWhereString ,
							 String sColumn ,
							 short nOperator ,
							 Object oDate ,
							 Object oDateTo ,
							 Object[] prm ,
							 int nPrm )
		{
			// DateTime.MinValue marks an empty date, and then the operator is ignored. oDate must
			// be a boxed DateTime, since unboxing null throws.
			if ( (DateTime)oDate == DateTime.MinValue )
			{
				return sWhereString ;
			}
			// Example: row 1 emision with operator 2 has nPrm 5, so it names position 7, the _3
			// copy, giving "([PolizaFechaEmision] <= @AV292..._3)". An operator outside 0 to 3
			// adds nothing.
			switch ( nOperator )
			{
				case 0 :
					sWhereString = addWhere( sWhereString, "(" + sColumn + " = " + prmName( prm, nPrm) + ")");
					break;
				case 1 :
					sWhereString = addWhere( sWhereString, "(" + sColumn + " >= " + prmName( prm, nPrm+1) + ")");
					break;
				case 2 :
					sWhereString = addWhere( sWhereString, "(" + sColumn + " <= " + prmName( prm, nPrm+2) + ")");
					break;
				case 3 :
					sWhereString = addWhere( sWhereString, "(" + sColumn + " >= " + prmName( prm, nPrm+3) + ")");
					// Once the start date is set, the lower bound is always added; an empty end
					// date leaves the range open above.
					if ( (DateTime)oDateTo != DateTime.MinValue )
					{
						sWhereString = addWhere( sWhereString, "(" + sColumn + " <= " + prmName( prm, nPrm+4) + ")");
					}
					break;
			}
			return sWhereString ;
		}

		// A column's from/to date filter; each end applies when set.
		private static string rangeWhere( String sWhereString ,
							  String sColumn ,
							  Object oFrom ,
							  Object oTo ,
							  Object[] prm ,
							  int nPrm )
		{
			// Either end alone gives a half-open filter, and both give an inclusive range. For
			// PolizaFechaEmision, nPrm 74 names the from value and 75 the to value.
			if ( (DateTime)oFrom != DateTime.MinValue )
			{
				sWhereString = addWhere( sWhereString, "(" + sColumn + " >= " + prmName( prm, nPrm) + ")");
			}
			if ( (DateTime)oTo != DateTime.MinValue )
			{
				sWhereString = addWhere( sWhereString, "(" + sColumn + " <= " + prmName( prm, nPrm+1) + ")");
			}
			return sWhereString ;
		}

		// A column's text filter: a selected value is matched exactly; otherwise the typed text
		// is a prefix (its execute value, at nPrm, already ends in "%"; the selection is at
		// nPrm+1).
		private static string textSelWhere( String sWhereString ,
								 String sColumn ,
								 Object oText ,
								 Object oSel ,
								 Object[] prm ,
								 int nPrm )
		{
			// A non-blank selection wins even when text is also typed; the typed text is then
			// ignored.
			if ( isBlank( oSel) )
			{
				if ( ! isBlank( oText) )
				{
					sWhereString = addWhere( sWhereString, "(" + sColumn + " LIKE " + prmName( prm, nPrm) + ")");
				}
			}
			else
			{
				sWhereString = addWhere( sWhereString, "(" + sColumn + " = " + prmName( prm, nPrm+1) + ")");
			}
			return sWhereString ;
		}

		// A check-box column filter: 1 keeps the checked rows, 2 the unchecked ones, 0 all.
		private static string checkWhere( String sWhereString ,
							  String sColumn ,
							  Object oSel ,
							  String sName ,
							  IDictionary<string, object> dynParameters )
		{
			// Convert.ToInt16 turns null into 0, so a missing value keeps all rows, as does any
			// value other than 1 or 2. Example: 2 stores the short 0 under "@Renovacion_Sel" and
			// adds "([PolizaRenovacion] = @Renovacion_Sel)".
			short nSel = Convert.ToInt16( oSel);
			if ( ( nSel == 1 ) || ( nSel == 2 ) )
			{
				dynParameters[sName] = (short)((nSel == 1) ? 1 : 0);
				sWhereString = addWhere( sWhereString, "(" + sColumn + " = " + sName + ")");
			}
			return sWhereString ;
		}

		// A multi-select column filter: the column is one of the selected values; no selection
		// keeps all rows.
		private static string inWhere<T>( String sWhereString ,
							  String sColumn ,
							  Object oSels ,
							  String sPrefix ,
							  IDictionary<string, object> dynParameters )
		{
			// Names are numbered from 1 in iteration order. Example: selections 1 and 3 with
			// prefix "@Estado_Sels_" store @Estado_Sels_1 = 1 and @Estado_Sels_2 = 3 and give
			// "([PolizaEstado] IN (@Estado_Sels_1, @Estado_Sels_2))". A null or empty sequence
			// adds nothing, so no empty IN () list is ever written.
			List<string> names = new List<string>();
			if ( oSels != null )
			{
				foreach ( T item in (IEnumerable<T>)oSels )
				{
					String sName = sPrefix + (names.Count+1).ToString();
					dynParameters[sName] = item;
					names.Add(sName);
				}
			}
			if ( names.Count > 0 )
			{
				sWhereString = addWhere( sWhereString, "(" + sColumn + " IN (" + String.Join(", ", names) + "))");
			}
			return sWhereString ;
		}

		private static string addWhere( String sWhereString ,
							String sCondition )
		{
			// Conditions are joined with " and ", so a row must satisfy every one of them.
			return sWhereString + ((sWhereString.Length == 0) ? " WHERE " : " and ") + sCondition ;
		}

		private static string prmName( Object[] prm ,
							int nPrm )
		{
			// Positions are 1-based, so position 1 reads prm[0]. The name is element 0 of that
			// definition.
			return (String)((Object[])prm[nPrm-1])[0] ;
		}

		private static bool isBlank( Object oText )
		{
			// oText must be a string or null; any other boxed type makes the cast throw. Text made
			// only of whitespace counts as blank.
			return ( oText == null ) || ( ((String)oText).TrimEnd().Length == 0 ) ;
		}

		public void getResults( int cursor ,
						IFieldGetter rslt ,
						Object[] buf )
		{
			switch ( cursor )
			{
				// Slots follow the SELECT's column order. The first 13 columns take two slots
				// each, the value and then its null flag: column 1 fills slots 0 and 1, and column
				// 13 fills 24 and 25. CorredorId, Secuencia and SesionId fill slots 26 to 28 with
				// no flags. Each slot must be a one-element array of the type cast here.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2) ;
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3) ;
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4) ;
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5) ;
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6) ;
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((string[]) buf[12])[0] = rslt.getString(7) ;
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((short[]) buf[14])[0] = rslt.getShort(8) ;
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((short[]) buf[16])[0] = rslt.getShort(9) ;
					((bool[]) buf[17])[0] = rslt.wasNull(9);
					((DateTime[]) buf[18])[0] = rslt.getGXDate(10) ;
					((bool[]) buf[19])[0] = rslt.wasNull(10);
					((DateTime[]) buf[20])[0] = rslt.getGXDate(11) ;
					((bool[]) buf[21])[0] = rslt.wasNull(11);
					((string[]) buf[22])[0] = rslt.getString(12) ;
					((bool[]) buf[23])[0] = rslt.wasNull(12);
					((DateTime[]) buf[24])[0] = rslt.getGXDate(13) ;
					((bool[]) buf[25])[0] = rslt.wasNull(13);
					((long[]) buf[26])[0] = rslt.getLong(14) ;
					((int[]) buf[27])[0] = rslt.getInt(15) ;
					((string[]) buf[28])[0] = rslt.getString(16) ;
					return;
				// The count's single column is read as a long into slot 0.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					return;
			}
		}

		public void setParameters( int cursor ,
						   IFieldSetter stmt ,
						   Object[] parms )
		{
			cursorDefinitions();
			switch ( cursor )
			{
				case 0 :
				case 1 :
					// The page binds all 90 values and the count binds 87. parms must hold at
					// least that many, in definition order.
					setParametersByDefinition( stmt, parms, def[cursor].ParameterDefinitions);
					return;
			}
		}

		/// <summary>
		/// Binds every execute value, in order, with the type of its definition in prm. Shared
		/// with the export's helper, whose values and definitions follow the same layout.
		/// </summary>
		public static void setParametersByDefinition( IFieldSetter stmt ,
							  Object[] parms ,
							  Object[] prm )
		{
			// i starts at 1 because binding positions are 1-based while the arrays are 0-based.
			// Each value must be boxed as exactly the type its SqlDbType maps to here (short, int
			// or DateTime), since unboxing to another value type, or unboxing null, throws.
			// VarChar and every other type fall to the string cast.
			for ( int i = 1 ; i <= prm.Length ; i++ )
			{
				switch ( (SqlDbType)((Object[])prm[i-1])[1] )
				{
					case SqlDbType.SmallInt :
						stmt.SetParameter(i, (short)parms[i-1] );
						break;
					case SqlDbType.Int :
						stmt.SetParameter(i, (int)parms[i-1] );
						break;
					case SqlDbType.Date :
						stmt.SetParameter(i, (DateTime)parms[i-1] );
						break;
					default :
						stmt.SetParameter(i, (String)parms[i-1] );
						break;
				}
			}
		}

		public String getDataStoreName( )
		{
			return "SC3";
		}

	}

}
