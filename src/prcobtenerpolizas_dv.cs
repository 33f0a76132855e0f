/*
 * Deletes every PCTable_Poliza row for the given CorredorId in the SC3 data store, commits, then
 * calls the stored procedure ObtenerPolizaCorredor_DV with the session filter and that id. The
 * procedure class runs two cursors from the SC3 helper: cursor 0 runs the DELETE and cursor 1 runs
 * the stored-procedure call. initialize must run before executePrivate, because it builds the
 * providers that executePrivate uses. executeSubmit does the same work on a thread-pool thread
 * with a new instance. The SOF and Default helpers define no cursors.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class prcobtenerpolizas_dv : GXProcedure {
		/// <summary>
		/// Holds AV8CorredorId cast to int, because the stored procedure's CorredorId parameter is
		/// declared Int while the input is a long.
		/// </summary>
		private int Corredorid_int8_0 ;
		private long AV8CorredorId ;
		private string AV10SesionIdFil ;
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_sc3 ;
		/// <summary>
		/// Row buffers for cursor 1. getResults reads nothing into them, so they keep the values
		/// set in initialize.
		/// </summary>
		private string[] P006U3_AV10SesionIdFil ;
		private int[] P006U3_ACorredorid_int8_0 ;
		private IDataStoreProvider pr_sof ;
		private IDataStoreProvider pr_default ;
		public prcobtenerpolizas_dv( )
		{
			// This constructor is for a standalone run: it loads its own data stores and sets
			// IsMain, so cleanup closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// This constructor is for a nested call that shares the caller's context. IsMain is false,
		/// so the caller's connections stay open.
		/// </summary>
		public prcobtenerpolizas_dv( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_SesionIdFil ,
				long aP1_CorredorId )
		{
			this.AV10SesionIdFil = aP0_SesionIdFil;
			this.AV8CorredorId = aP1_CorredorId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_SesionIdFil ,
				long aP1_CorredorId )
		{
			prcobtenerpolizas_dv objprcobtenerpolizas_dv;
			// A separate instance runs the work, so the background run never touches this object's
			// fields.
			objprcobtenerpolizas_dv = new prcobtenerpolizas_dv();
			objprcobtenerpolizas_dv.AV10SesionIdFil = aP0_SesionIdFil;
			objprcobtenerpolizas_dv.AV8CorredorId = aP1_CorredorId;
			objprcobtenerpolizas_dv.context.SetSubmitInitialConfig(context);
			objprcobtenerpolizas_dv.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprcobtenerpolizas_dv);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcobtenerpolizas_dv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The delete is committed before the procedure call, so the rows stay deleted even if
			// the call fails.
			pr_sc3.execute(0, new Object[] {AV8CorredorId});
			pr_sc3.close(0);
			// Marks the cached PCTable_Poliza data as changed, because rows were just deleted.
			dsSC3.SmartCacheProvider.SetUpdated("PCTABLE_POLIZA" ) ;
			context.CommitDataStores("prcobtenerpolizas_dv",pr_default);
			// Example: an AV8CorredorId of 42 becomes int 42 for the @CorredorId parameter.
			Corredorid_int8_0 = (int)(AV8CorredorId) ;
			pr_sc3.execute(1, new Object[] {AV10SesionIdFil,Corredorid_int8_0});
			pr_sc3.close(1);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits a second time, after the procedure call. Connections are closed only when
			// this object owns its context.
			context.CommitDataStores("prcobtenerpolizas_dv",pr_default);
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
			P006U3_AV10SesionIdFil = new string[] {""} ;
			P006U3_ACorredorid_int8_0 = new int[] {0} ;
			// The row buffers are listed by cursor index. Cursor 0 gets an empty array because a
			// DELETE returns no rows.
			pr_sc3 = new DataStoreProvider(context, new prcobtenerpolizas_dv__sc3(),
				 new Object[][]{ new Object[]{
				}
				, new Object[]{
				P006U3_AV10SesionIdFil, P006U3_ACorredorid_int8_0
				}
			}
			);
			pr_sof = new DataStoreProvider(context, new prcobtenerpolizas_dv__sof(),
				 new Object[][]{
			}
			);
			pr_default = new DataStoreProvider(context, new prcobtenerpolizas_dv__default(),
				 new Object[][]{
			}
			);
			context.Gx_err = 0;
		}

	}

	public class prcobtenerpolizas_dv__sc3 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array positions must match the indexes passed to execute and close: 0 for the
			// DELETE, 1 for the call.
			Cursor[] cursors = new Cursor[2];
			cursors[0] = new UpdateCursor(def[0]);
			cursors[1] = new CallCursor(def[1]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is built on the first call and then shared by every instance.
			if ( def == null )
			{
				Object[] prmP006U2;
				prmP006U2 = new Object[] {
				new Object[] {"@AV8CorredorId",SqlDbType.Decimal,10,0}
				};
				Object[] prmP006U3;
				prmP006U3 = new Object[] {
				new Object[] {"@SesionIdFil",SqlDbType.VarChar,500,0} ,
				new Object[] {"@CorredorId",SqlDbType.Int,8,0}
				};
				def = new CursorDef[] {
					new CursorDef("P006U2", "DELETE FROM [PCTable_Poliza]  WHERE [CorredorId] = @AV8CorredorId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006U2) ,
					new CursorDef("P006U3", "ObtenerPolizaCorredor_DV", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006U3, 0)
				} ;
			}
		}

		public void getResults( int cursor ,
				  IFieldGetter rslt ,
				  Object[] buf )
		{
			// Neither cursor returns rows, so both cases return without reading anything.
			switch ( cursor )
			{
				case 0 :
					return;
				case 1 :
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
					// Parameter positions start at 1 and follow the order of the matching prm
					// array.
					stmt.SetParameter(1, (long)parms[0] );
					return;
				case 1 :
					stmt.SetParameter(1, (String)parms[0] );
					stmt.SetParameter(2, (int)parms[1] );
					return;
			}
		}

		public String getDataStoreName( )
		{
			return "SC3";
		}

	}

	/// <summary>
	/// This helper defines no cursors. It only gives pr_sof its SOF data store name.
	/// </summary>
	public class prcobtenerpolizas_dv__sof : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 } ;
			}
		}

		public void getResults( int cursor ,
				  IFieldGetter rslt ,
				  Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
				 IFieldSetter stmt ,
				 Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public String getDataStoreName( )
		{
			return "SOF";
		}

	}

	/// <summary>
	/// This helper has no cursors. pr_default exists so it can be passed to CommitDataStores.
	/// </summary>
	public class prcobtenerpolizas_dv__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 } ;
			}
		}

		public void getResults( int cursor ,
				  IFieldGetter rslt ,
				  Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
				 IFieldSetter stmt ,
				 Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

	}

}
