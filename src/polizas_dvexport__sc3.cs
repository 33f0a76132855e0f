/*
 * Defines the single cursor an export uses to read rows of PCTable_Poliza. The cursor definition
 * and its parameter list are built on first use and kept in a static field. getDynamicStatement
 * composes the SQL from a fixed column list plus a WHERE clause from
 * polizas_dv__sc3.conditional_Where. setParameters binds the caller's values through that same
 * parameter list, and getResults copies each fetched row into the export's typed buffers. The
 * WHERE builder and the binder both read def[0].ParameterDefinitions, so that list's order and the
 * order of the values the caller supplies must agree.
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
	/// Data store helper with one cursor, index 0. Every method switches on that index and does
	/// nothing, or returns null, for any other value.
	/// </summary>
	public class polizas_dvexport__sc3 : DataStoreHelperBase, IDataStoreHelper
	{
		// The statement depends on the filter values given to dynParam, so the text set here is
		// a placeholder and getDynamicStatement builds the real one. The filters and the order
		// are the page's (polizas_dv__sc3), without paging.
		private static CursorDef[] def;
		/// <summary>
		/// Makes sure def exists before wrapping its only definition in a ForEachCursor, so the
		/// returned array holds one cursor and 0 is the only valid cursor number.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			} ;
		}

		/// <summary>
		/// Fills the shared static def on the first call from any instance. Later calls find it
		/// non-null and return at once, so the parameter list is built once and reused by every
		/// instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// One entry per value given to execute, in the same order as the page's count
				// cursor (H00473). A value given several times gets a name suffix per extra copy.
				Object[] prmP006V2;
				// Each entry gives the parameter name, its SqlDbType, a size and a fourth value
				// that is 0 in every entry. Within each numbered group (suffix 1, 2 and 3) the
				// date filters appear four times, the text filters twice, and the estado value and
				// the _to bounds once: 24 entries per group. With the one session value and the 14
				// tf entries that gives 87 in all. Adding or moving an entry changes which value
				// each position of the caller's array is bound to.
				prmP006V2 = new Object[] {
				new Object[] {"@AV185SesionId",SqlDbType.VarChar,500,0} ,
				new Object[] {"@AV195Polizas_dvds_3_pctable_polizapolizaestado1",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@lV196Polizas_dvds_4_pctable_polizaapolizanumero1",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV196Polizas_dvds_4_pctable_polizaapolizanumero1_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV197Polizas_dvds_5_pctable_polizapolizafechaemision1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV197Polizas_dvds_5_pctable_polizapolizafechaemision1_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV197Polizas_dvds_5_pctable_polizapolizafechaemision1_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV197Polizas_dvds_5_pctable_polizapolizafechaemision1_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV198Polizas_dvds_6_pctable_polizapolizafechaemision_to1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV200Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1",SqlDbType.Date,8,0} ,
				new Object[] {"@AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV202Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1",SqlDbType.Date,8,0} ,
				new Object[] {"@lV203Polizas_dvds_11_pctable_polizamonedacodigo1",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV203Polizas_dvds_11_pctable_polizamonedacodigo1_2",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1",SqlDbType.VarChar,100,0} ,
				new Object[] {"@lV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1_2",SqlDbType.VarChar,100,0} ,
				new Object[] {"@AV209Polizas_dvds_17_pctable_polizapolizaestado2",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@lV210Polizas_dvds_18_pctable_polizaapolizanumero2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV210Polizas_dvds_18_pctable_polizaapolizanumero2_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV211Polizas_dvds_19_pctable_polizapolizafechaemision2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV211Polizas_dvds_19_pctable_polizapolizafechaemision2_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV211Polizas_dvds_19_pctable_polizapolizafechaemision2_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV211Polizas_dvds_19_pctable_polizapolizafechaemision2_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV212Polizas_dvds_20_pctable_polizapolizafechaemision_to2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV214Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV216Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2",SqlDbType.Date,8,0} ,
				new Object[] {"@lV217Polizas_dvds_25_pctable_polizamonedacodigo2",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV217Polizas_dvds_25_pctable_polizamonedacodigo2_2",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2",SqlDbType.VarChar,100,0} ,
				new Object[] {"@lV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2_2",SqlDbType.VarChar,100,0} ,
				new Object[] {"@AV223Polizas_dvds_31_pctable_polizapolizaestado3",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@lV224Polizas_dvds_32_pctable_polizaapolizanumero3",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV224Polizas_dvds_32_pctable_polizaapolizanumero3_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV225Polizas_dvds_33_pctable_polizapolizafechaemision3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV225Polizas_dvds_33_pctable_polizapolizafechaemision3_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV225Polizas_dvds_33_pctable_polizapolizafechaemision3_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV225Polizas_dvds_33_pctable_polizapolizafechaemision3_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV226Polizas_dvds_34_pctable_polizapolizafechaemision_to3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV228Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3_2",SqlDbType.Date,8,0} ,
				new Object[] {"@AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3_3",SqlDbType.Date,8,0} ,
				new Object[] {"@AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3_4",SqlDbType.Date,8,0} ,
				new Object[] {"@AV230Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3",SqlDbType.Date,8,0} ,
				new Object[] {"@lV231Polizas_dvds_39_pctable_polizamonedacodigo3",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV231Polizas_dvds_39_pctable_polizamonedacodigo3_2",SqlDbType.VarChar,5,0} ,
				new Object[] {"@lV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3_2",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3",SqlDbType.VarChar,100,0} ,
				new Object[] {"@lV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3_2",SqlDbType.VarChar,100,0} ,
				new Object[] {"@AV234Polizas_dvds_42_tfpctable_polizapolizafechaemision",SqlDbType.Date,8,0} ,
				new Object[] {"@AV235Polizas_dvds_43_tfpctable_polizapolizafechaemision_to",SqlDbType.Date,8,0} ,
				new Object[] {"@lV236Polizas_dvds_44_tfpctable_polizaapolizanumero",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV237Polizas_dvds_45_tfpctable_polizaapolizanumero_sel",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV238Polizas_dvds_46_tfpctable_polizapolizavigenciadesde",SqlDbType.Date,8,0} ,
				new Object[] {"@AV239Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to",SqlDbType.Date,8,0} ,
				new Object[] {"@AV240Polizas_dvds_48_tfpctable_polizapolizavigenciahasta",SqlDbType.Date,8,0} ,
				new Object[] {"@AV241Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to",SqlDbType.Date,8,0} ,
				new Object[] {"@lV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV245Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel",SqlDbType.VarChar,20,0} ,
				new Object[] {"@lV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto",SqlDbType.VarChar,100,0} ,
				new Object[] {"@AV247Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel",SqlDbType.VarChar,100,0} ,
				new Object[] {"@lV248Polizas_dvds_56_tfpctable_polizamonedacodigo",SqlDbType.VarChar,5,0} ,
				new Object[] {"@AV249Polizas_dvds_57_tfpctable_polizamonedacodigo_sel",SqlDbType.VarChar,5,0}
				};
				def = new CursorDef[] {
					new CursorDef("P006V2", "scmdbuf", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006V2)
				} ;
			}
		}

		/// <summary>
		/// Returns the SQL text for cursor 0 and null for any other cursor number.
		/// </summary>
		public override string getDynamicStatement( int cursor ,
								  IGxContext context ,
								  Object[] dynConstraints ,
								  IDictionary<string, object> dynParameters )
		{
			// conditional_P006V2 reads def[0].ParameterDefinitions, so def has to exist here even
			// if getCursors has not been called yet.
			cursorDefinitions();
			switch ( cursor )
			{
				case 0 :
					return conditional_P006V2(dynConstraints, dynParameters) ;
			}
			return null ;
		}

		/// <summary>
		/// Adds only the column list and the table name itself. The WHERE text comes wholly from
		/// polizas_dv__sc3.conditional_Where, given the constraint values, the parameter values and
		/// this cursor's parameter list.
		/// </summary>
		protected string conditional_P006V2( Object[] dynConstraints ,
								 IDictionary<string, object> dynParameters )
		{
			String scmdbuf;
			// The columns keep the order of the export's buffers (two per nullable column: value
			// and null flag).
			scmdbuf = "SELECT [aPolizaEndosoNumero], [SesionId], [PolizaCoaseguro], [PolizaRenovacion], [PolizaParticipacion], [PolizaReaseguroFacultativo], [ContratanteNombreCompleto], [ContratanteCodIdentificador], [MonedaCodigo], [PolizaVigenciaHasta], [PolizaVigenciaDesde], [PolizaFechaEmision], [aPolizaNumero], [PolizaEstado], [Secuencia] FROM [PCTable_Poliza]";
			// The clause is built against def[0].ParameterDefinitions, the same list setParameters
			// binds with, so the two stay in step when an entry there is added or moved.
			scmdbuf = scmdbuf + polizas_dv__sc3.conditional_Where( dynConstraints, dynParameters, def[0].ParameterDefinitions, true);
			return scmdbuf ;
		}

		/// <summary>
		/// Copies the 15 columns of one row into 28 buffer slots, each a one-element array written
		/// at index 0. Each nullable column takes a value slot followed by a slot for its wasNull
		/// flag. SesionId (column 2, buf[2]) and Secuencia (column 15, buf[27]) have no flag, so 13
		/// × 2 + 2 = 28. For example, column 3, PolizaCoaseguro, goes to buf[3] with its flag in
		/// buf[4]. Adding or moving a column shifts every later slot.
		/// </summary>
		public void getResults( int cursor ,
						IFieldGetter rslt ,
						Object[] buf )
		{
			switch ( cursor )
			{
				// Date columns are read with getGXDate into DateTime buffers, numeric ones with
				// getShort, except Secuencia, which is read with getInt into an int buffer.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2) ;
					((short[]) buf[3])[0] = rslt.getShort(3) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4) ;
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5) ;
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((short[]) buf[9])[0] = rslt.getShort(6) ;
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7) ;
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8) ;
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9) ;
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10) ;
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(11) ;
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((DateTime[]) buf[21])[0] = rslt.getGXDate(12) ;
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getString(13) ;
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((short[]) buf[25])[0] = rslt.getShort(14) ;
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((int[]) buf[27])[0] = rslt.getInt(15) ;
					return;
			}
		}

		/// <summary>
		/// Builds def if needed, then binds parms through polizas_dv__sc3.setParametersByDefinition
		/// using this cursor's list. parms must therefore hold one value per entry, in the list's
		/// order, with repeated values supplied once for each copy.
		/// </summary>
		public void setParameters( int cursor ,
						   IFieldSetter stmt ,
						   Object[] parms )
		{
			cursorDefinitions();
			switch ( cursor )
			{
				case 0 :
					polizas_dv__sc3.setParametersByDefinition( stmt, parms, def[0].ParameterDefinitions);
					return;
			}
		}

		/// <summary>
		/// Both helper classes in this document return the same data store name, SC3.
		/// </summary>
		public String getDataStoreName( )
		{
			return "SC3";
		}

	}

}
