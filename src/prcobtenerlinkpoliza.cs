/*
 * Looks up a policy by number and broker RUT with a one-row query. When a row comes back, it
 * returns a link built from a configured base address and the stored policy number. execute stores
 * the inputs, builds the data store provider in initialize, runs the query in executePrivate and
 * hands the result out. The helper class holds the SQL and binds the two values in the order
 * executePrivate passes them.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The address of a policy's document on the document server, for a policy of the broker with
	/// the given RUT; empty when the broker has no such policy.
	/// </summary>
	public class prcobtenerlinkpoliza : GXProcedure {
		private string AV8PolizaNumero ;
		private string AV9RutCorredor ;
		private string AV10url_poliza ;
		private string[] P006W2_A575PolizaNumero ;
		private IDataStoreProvider pr_sc3 ;
		public prcobtenerlinkpoliza( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_PolizaNumero ,
				string aP1_RutCorredor ,
				out string aP2_url_poliza )
		{
			this.AV8PolizaNumero = aP0_PolizaNumero;
			this.AV9RutCorredor = aP1_RutCorredor;
			// Starts empty, so the caller gets "" when no row matches.
			this.AV10url_poliza = "" ;
			initialize();
			executePrivate();
			aP2_url_poliza=this.AV10url_poliza;
		}

		void executePrivate( )
		{
			/* Using cursor P006W2 */
			pr_sc3.execute(0, new Object[] {AV8PolizaNumero, AV9RutCorredor});
			// Any status other than end of data means the query returned its row, whose number
			// getResults has placed at index 0 of the buffer.
			if ( pr_sc3.getStatus(0) != DataStoreProvider.EndOfData )
			{
				// The document server's address is a setting of the portal.
				AV10url_poliza = System.Configuration.ConfigurationManager.AppSettings["DocumentoPolizaUrl"] + "?poliza=" + GXUtil.UrlEncode( StringUtil.RTrim( P006W2_A575PolizaNumero[0]));
			}
			pr_sc3.close(0);
			cleanup();
		}

		/// <summary>
		/// The constructor sets IsMain to false, so CloseConnections is skipped when the procedure
		/// is built that way; exitApplication still runs.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			P006W2_A575PolizaNumero = new string[] {""} ;
			// The one-element array is the buffer getResults writes the fetched policy number
			// into. The provider is given one buffer list per cursor, here just the one.
			pr_sc3 = new DataStoreProvider(context, new prcobtenerlinkpoliza__sc3(),
				 new Object[][] {
				 new Object[] {
				P006W2_A575PolizaNumero
				}
			}
			);
			context.Gx_err = 0;
		}

	}

	public class prcobtenerlinkpoliza__sc3 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			} ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP006W2;
				prmP006W2 = new Object[] {
				new Object[] {"@AV8PolizaNumero",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV9RutCorredor",SqlDbType.VarChar,20,0}
				};
				// The join on CorredorId ties the policy to the broker with the given RUT, and
				// LIMIT 1 keeps the result to at most one row.
				def = new CursorDef[] {
					new CursorDef("P006W2", "SELECT T1.[PolizaNumero] FROM [Poliza] T1 INNER JOIN [Corredor] T2 ON T2.[CorredorId] = T1.[CorredorId] WHERE T1.[PolizaNumero] = @AV8PolizaNumero AND T2.[CorredorRut] = @AV9RutCorredor LIMIT 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006W2)
				} ;
			}
		}

		public void getResults( int cursor ,
				  IFieldGetter rslt ,
				  Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1);
					return;
			}
		}

		public void setParameters( int cursor ,
				 IFieldSetter stmt ,
				 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Position 1 takes the policy number and position 2 the RUT, matching the
					// order of the array built in executePrivate.
					stmt.SetParameter(1, (String)parms[0] );
					stmt.SetParameter(2, (String)parms[1] );
					return;
			}
		}

		public String getDataStoreName( )
		{
			return "SC3";
		}

	}

}
