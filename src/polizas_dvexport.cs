/*
 * Exports policy records to a new Excel workbook for a caller that passes an authorization check
 * for the key "polizas". A run goes through executePrivate, which checks authorization, loads the
 * WWP context, opens the workbook under a random name and then calls LoadGridState, PrintFilters,
 * WriteColumnTitles, WritePolicyRows and SaveExcelDocument in that order. Any step can stop the
 * run by setting returnInSub, and every exit path calls cleanup. The workbook name and any error
 * text come back through the two out parameters. execute runs the export on the calling thread,
 * while executeSubmit queues it on the thread pool on a separate instance.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GxClasses.Web;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http;
using GeneXus.Office;
using GeneXus.Programs;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class polizas_dvexport : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores into it and
      /// fetches SC3, SOF and Default, then marks the instance as the main program and sets the
      /// default theme.
      /// </summary>
      public polizas_dvexport( )
      {
         // The context must exist before LoadDataStores and GetDataStore, because both read from
         // it.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         // IsMain is true only here; the constructor that takes a context sets it false.
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for a call made from another program: it reuses the caller's context and does
      /// not call LoadDataStores or SetDefaultTheme. The three data stores are read from the
      /// context it is given.
      /// </summary>
      public polizas_dvexport( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so calling it releases nothing.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the export on the calling thread and returns the workbook name and the error text.
      /// Both are reset to "" before the run, so a run that stops early, or a caller who is not
      /// authorized, gets empty strings back and never a value left from an earlier call.
      /// </summary>
      public void execute( out string aP0_Filename ,
                           out string aP1_ErrorMessage )
      {
         this.AV12Filename = "" ;
         this.AV13ErrorMessage = "" ;
         // initialize must run before executePrivate, which reads the fields it prepares, such as
         // AV11ExcelDocument and AV188Pgmname.
         initialize();
         executePrivate();
         // The out values are copied only after executePrivate returns, so they hold whatever the
         // subroutines left in AV12Filename and AV13ErrorMessage.
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Single-result form of execute: the file name goes out through aP0_Filename and the error
      /// text is the return value, read from AV13ErrorMessage after execute finishes.
      /// </summary>
      public string executeUdp( out string aP0_Filename )
      {
         execute(out aP0_Filename, out aP1_ErrorMessage);
         return AV13ErrorMessage ;
      }

      /// <summary>
      /// Queues the export on a thread-pool thread and returns without waiting for it. The work
      /// runs on a new instance built with the parameterless constructor, so it has its own context
      /// and fields.
      /// </summary>
      public void executeSubmit( out string aP0_Filename ,
                                 out string aP1_ErrorMessage )
      {
         polizas_dvexport objpolizas_dvexport;
         objpolizas_dvexport = new polizas_dvexport();
         objpolizas_dvexport.AV12Filename = "" ;
         objpolizas_dvexport.AV13ErrorMessage = "" ;
         // Copies the submit settings from this instance's context into the new instance's context
         // before initialize runs on it.
         objpolizas_dvexport.context.SetSubmitInitialConfig(context);
         objpolizas_dvexport.initialize();
         // PropagateCulture wraps the callback so the queued work runs under the culture of the
         // thread that queued it. The new instance is passed as the state object, and
         // executePrivateCatch casts it back.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpolizas_dvexport);
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Thread-pool entry point. stateInfo must be a polizas_dvexport, because it is cast without
      /// a check.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((polizas_dvexport)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under that source name and then rethrown,
            // so the failure is both recorded and raised on the worker thread.
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw ;
         }
      }

      /// <summary>
      /// Main body of the export. Authorization is checked first. Only an authorized run opens a
      /// workbook or writes anything.
      /// </summary>
      private void executePrivate( )
      {
         // The authorization result comes through the GXt_boolean1 temporary, because the out
         // argument has to be a plain variable. The value copied into it beforehand is overwritten
         // by the call.
         GXt_boolean1 = AV8IsAuthorized;
         new wwpbaseobjects.secisauthbyfunctionalitykey(context ).execute( "polizas", out  GXt_boolean1) ;
         AV8IsAuthorized = GXt_boolean1;
         if ( ! AV8IsAuthorized )
         {
            // For an unauthorized caller this redirects to the not-authorized page, with the
            // trimmed and URL-encoded program name as the query, and sets wjLocDisableFrm to 1.
            // The run then goes straight to cleanup, and the file name and error stay "".
            CallWebObject("wwpbaseobjects.notauthorized.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV188Pgmname)));
            context.wjLocDisableFrm = 1;
         }
         // This test is a separate if, not an else, but AV8IsAuthorized does not change between
         // the two tests, so only one branch runs.
         if ( AV8IsAuthorized )
         {
            // The WWP context is loaded before OpenExcelDocument and the later subroutines run.
            new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
            OpenExcelDocument ();
            // The same test follows each subroutine. Once a step sets returnInSub, the steps after
            // it are skipped and cleanup runs before the return. Because of this,
            // SaveExcelDocument is reached only if every earlier step leaves the flag clear.
            if (returnInSub) { cleanup(); return; }
            // Row and column counters start at 1, after the workbook is opened and before LoadGridState and
            // the later subroutines run.
            AV14CellRow = 1;
            AV15FirstColumn = 1;
            LoadGridState ();
            if (returnInSub) { cleanup(); return; }
            PrintFilters ();
            if (returnInSub) { cleanup(); return; }
            WriteColumnTitles ();
            if (returnInSub) { cleanup(); return; }
            WritePolicyRows ();
            if (returnInSub) { cleanup(); return; }
            SaveExcelDocument ();
            if (returnInSub) { cleanup(); return; }
         }
         // This is the exit for a normal finish and for an unauthorized caller, so cleanup runs on
         // every path out of executePrivate.
         cleanup();
      }

      /// <summary>
      /// Picks a random file name, opens the workbook under that name and clears it. It returns
      /// early, before Clear, when CheckExcelError sets returnInSub.
      /// </summary>
      protected void OpenExcelDocument( )
      {
         /* 'INITIALIZE' Routine */
         AV16Random = (int)(NumberUtil.Random( )*10000);
         // The random value is turned into text with Str at width 8 and no decimals, and Trim
         // removes the padding. For example, a random draw of 0.4237 gives 4237, "    4237" and
         // then "polizas_dvExport-4237.xlsx". The name is random only, so two runs can draw the
         // same number.
         AV12Filename = "polizas_dvExport-" + StringUtil.Trim( StringUtil.Str( AV16Random, 8, 0)) + ".xlsx";
         // The file name is assigned before CheckExcelError runs. If CheckExcelError stops the run, it empties the
         // name first, so execute returns "" and the error text.
         AV11ExcelDocument.Open(AV12Filename);
         CheckExcelError ();
         // This return only leaves OpenExcelDocument. executePrivate then sees returnInSub and
         // stops the whole run.
         if (returnInSub) return;
         // If CheckExcelError sets returnInSub, this Clear is skipped.
         AV11ExcelDocument.Clear();
      }

      /// <summary>
      /// These fields hold the operator and the state value for each of the three dynamic filter
      /// slots. The suffix 1, 2 or 3 marks the slot.
      /// </summary>
      private short AV20DynamicFiltersOperator1 ;
      private short AV152PCTable_PolizaPolizaEstado1 ;
      private short AV24DynamicFiltersOperator2 ;
      private short AV162PCTable_PolizaPolizaEstado2 ;
      private short AV28DynamicFiltersOperator3 ;
      private short AV172PCTable_PolizaPolizaEstado3 ;
      private short AV81TFPCTable_PolizaPolizaReaseguroFacultativo_Sel ;
      private short AV184TFPCTable_PolizaPolizaEstado_Sel ;
      private short AV80TFPCTable_PolizaPolizaRenovacion_Sel ;
      private short AV82TFPCTable_PolizaPolizaCoaseguro_Sel ;
      private short GXt_int4 ;
      /// <summary>
      /// The Polizas_dvds fields hold a second, numbered set of the filter values, one for each
      /// grid filter above.
      /// </summary>
      private short AV194Polizas_dvds_2_dynamicfiltersoperator1 ;
      private short AV195Polizas_dvds_3_pctable_polizapolizaestado1 ;
      private short AV208Polizas_dvds_16_dynamicfiltersoperator2 ;
      private short AV209Polizas_dvds_17_pctable_polizapolizaestado2 ;
      private short AV222Polizas_dvds_30_dynamicfiltersoperator3 ;
      private short AV223Polizas_dvds_31_pctable_polizapolizaestado3 ;
      private short AV242Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel ;
      private short AV251Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel ;
      private short AV252Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel ;
      /// <summary>
      /// A-prefixed fields hold the columns of the current result row.
      /// </summary>
      private short A598PCTable_PolizaPolizaEstado ;
      private short A591PCTable_PolizaPolizaReaseguroFacultativo ;
      private short A590PCTable_PolizaPolizaRenovacion ;
      private short A592PCTable_PolizaPolizaCoaseguro ;
      private short AV17OrderedBy ;
      private short A576PCTable_PolizaaPolizaEndosoNumero ;
      /// <summary>
      /// AV14CellRow and AV15FirstColumn are both set to 1 by executePrivate before LoadGridState
      /// runs. The steps that follow it read them as they write.
      /// </summary>
      private int AV14CellRow ;
      private int AV15FirstColumn ;
      private int AV16Random ;
      /// <summary>
      /// Counter fields AV189GXV1 to AV191GXV3 and AV253GXV4 are not read or written in the methods
      /// shown here.
      /// </summary>
      private int AV189GXV1 ;
      private int AV190GXV2 ;
      private int AV191GXV3 ;
      private int AV243Polizas_dvds_51_tfpctable_polizapolizaestado_sels_Count ;
      private int AV250Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels_Count ;
      private int A574PCTable_PolizaSecuencia ;
      private int AV253GXV4 ;
      private long AV99i ;
      private long AV43VisibleColumnCount ;
      /// <summary>
      /// AV188Pgmname is sent, trimmed and URL-encoded, as the query string of the not-authorized
      /// redirect.
      /// </summary>
      private string AV188Pgmname ;
      private string AV89TFPCTable_PolizaPolizaParticipacion_Sel ;
      private string scmdbuf ;
      private string A595PCTable_PolizaPolizaParticipacion ;
      private string GXt_char2 ;
      private DateTime GXt_dtime3 ;
      private DateTime AV153PCTable_PolizaPolizaFechaEmision1 ;
      private DateTime AV154PCTable_PolizaPolizaFechaEmision_To1 ;
      private DateTime AV155PCTable_PolizaPolizaVigenciaDesde1 ;
      private DateTime AV156PCTable_PolizaPolizaVigenciaDesde_To1 ;
      private DateTime AV157PCTable_PolizaPolizaVigenciaHasta1 ;
      private DateTime AV158PCTable_PolizaPolizaVigenciaHasta_To1 ;
      private DateTime AV163PCTable_PolizaPolizaFechaEmision2 ;
      private DateTime AV164PCTable_PolizaPolizaFechaEmision_To2 ;
      private DateTime AV165PCTable_PolizaPolizaVigenciaDesde2 ;
      private DateTime AV166PCTable_PolizaPolizaVigenciaDesde_To2 ;
      private DateTime AV167PCTable_PolizaPolizaVigenciaHasta2 ;
      private DateTime AV168PCTable_PolizaPolizaVigenciaHasta_To2 ;
      private DateTime AV173PCTable_PolizaPolizaFechaEmision3 ;
      private DateTime AV174PCTable_PolizaPolizaFechaEmision_To3 ;
      private DateTime AV175PCTable_PolizaPolizaVigenciaDesde3 ;
      private DateTime AV176PCTable_PolizaPolizaVigenciaDesde_To3 ;
      private DateTime AV177PCTable_PolizaPolizaVigenciaHasta3 ;
      private DateTime AV178PCTable_PolizaPolizaVigenciaHasta_To3 ;
      /// <summary>
      /// The TF date fields come in pairs, a value and a matching _To value. The same pairing holds
      /// for the numbered Polizas_dvds date fields below.
      /// </summary>
      private DateTime AV62TFPCTable_PolizaPolizaFechaEmision ;
      private DateTime AV63TFPCTable_PolizaPolizaFechaEmision_To ;
      private DateTime AV64TFPCTable_PolizaPolizaVigenciaDesde ;
      private DateTime AV65TFPCTable_PolizaPolizaVigenciaDesde_To ;
      private DateTime AV66TFPCTable_PolizaPolizaVigenciaHasta ;
      private DateTime AV67TFPCTable_PolizaPolizaVigenciaHasta_To ;
      private DateTime AV197Polizas_dvds_5_pctable_polizapolizafechaemision1 ;
      private DateTime AV198Polizas_dvds_6_pctable_polizapolizafechaemision_to1 ;
      private DateTime AV199Polizas_dvds_7_pctable_polizapolizavigenciadesde1 ;
      private DateTime AV200Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 ;
      private DateTime AV201Polizas_dvds_9_pctable_polizapolizavigenciahasta1 ;
      private DateTime AV202Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 ;
      private DateTime AV211Polizas_dvds_19_pctable_polizapolizafechaemision2 ;
      private DateTime AV212Polizas_dvds_20_pctable_polizapolizafechaemision_to2 ;
      private DateTime AV213Polizas_dvds_21_pctable_polizapolizavigenciadesde2 ;
      private DateTime AV214Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 ;
      private DateTime AV215Polizas_dvds_23_pctable_polizapolizavigenciahasta2 ;
      private DateTime AV216Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 ;
      private DateTime AV225Polizas_dvds_33_pctable_polizapolizafechaemision3 ;
      private DateTime AV226Polizas_dvds_34_pctable_polizapolizafechaemision_to3 ;
      private DateTime AV227Polizas_dvds_35_pctable_polizapolizavigenciadesde3 ;
      private DateTime AV228Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 ;
      private DateTime AV229Polizas_dvds_37_pctable_polizapolizavigenciahasta3 ;
      private DateTime AV230Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 ;
      private DateTime AV234Polizas_dvds_42_tfpctable_polizapolizafechaemision ;
      private DateTime AV235Polizas_dvds_43_tfpctable_polizapolizafechaemision_to ;
      private DateTime AV238Polizas_dvds_46_tfpctable_polizapolizavigenciadesde ;
      private DateTime AV239Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to ;
      private DateTime AV240Polizas_dvds_48_tfpctable_polizapolizavigenciahasta ;
      private DateTime AV241Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to ;
      private DateTime A581PCTable_PolizaPolizaFechaEmision ;
      private DateTime A582PCTable_PolizaPolizaVigenciaDesde ;
      private DateTime A583PCTable_PolizaPolizaVigenciaHasta ;
      /// <summary>
      /// Set only from secisauthbyfunctionalitykey. It decides which of the two branches in
      /// executePrivate runs.
      /// </summary>
      private bool AV8IsAuthorized ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// This flag is set when a subroutine wants the run to stop. It is checked after every
      /// subroutine call in executePrivate and OpenExcelDocument.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The n-prefixed flags are kept next to the A-prefixed row columns of the same name.
      /// </summary>
      private bool AV102PrintFilterValue ;
      private bool AV22DynamicFiltersEnabled2 ;
      private bool AV26DynamicFiltersEnabled3 ;
      private bool AV206Polizas_dvds_14_dynamicfiltersenabled2 ;
      private bool AV220Polizas_dvds_28_dynamicfiltersenabled3 ;
      private bool AV18OrderedDsc ;
      private bool n576PCTable_PolizaaPolizaEndosoNumero ;
      private bool n592PCTable_PolizaPolizaCoaseguro ;
      private bool n590PCTable_PolizaPolizaRenovacion ;
      private bool n595PCTable_PolizaPolizaParticipacion ;
      private bool n591PCTable_PolizaPolizaReaseguroFacultativo ;
      private bool n586PCTable_PolizaContratanteNombreCompleto ;
      private bool n585PCTable_PolizaContratanteCodIdentificador ;
      private bool n587PCTable_PolizaMonedaCodigo ;
      private bool n583PCTable_PolizaPolizaVigenciaHasta ;
      private bool n582PCTable_PolizaPolizaVigenciaDesde ;
      private bool n581PCTable_PolizaPolizaFechaEmision ;
      private bool n575PCTable_PolizaaPolizaNumero ;
      private bool n598PCTable_PolizaPolizaEstado ;
      private string AV38ColumnsSelectorXML ;
      private string AV39UserCustomValue ;
      private string AV182TFPCTable_PolizaPolizaEstado_SelsJson ;
      private string AV87TFPCTable_PolizaPolizaParticipacion_SelsJson ;
      /// <summary>
      /// Returned as aP1_ErrorMessage. execute resets it to "" before each run, and executeUdp
      /// returns it as its result.
      /// </summary>
      private string AV13ErrorMessage ;
      /// <summary>
      /// Returned as aP0_Filename. OpenExcelDocument sets it before opening the workbook, and it
      /// stays "" for an unauthorized caller.
      /// </summary>
      private string AV12Filename ;
      private string AV19DynamicFiltersSelector1 ;
      private string AV21PCTable_PolizaaPolizaNumero1 ;
      private string AV159PCTable_PolizaMonedaCodigo1 ;
      private string AV160PCTable_PolizaContratanteCodIdentificador1 ;
      private string AV161PCTable_PolizaContratanteNombreCompleto1 ;
      private string AV23DynamicFiltersSelector2 ;
      private string AV25PCTable_PolizaaPolizaNumero2 ;
      private string AV169PCTable_PolizaMonedaCodigo2 ;
      private string AV170PCTable_PolizaContratanteCodIdentificador2 ;
      private string AV171PCTable_PolizaContratanteNombreCompleto2 ;
      private string AV27DynamicFiltersSelector3 ;
      private string AV29PCTable_PolizaaPolizaNumero3 ;
      private string AV179PCTable_PolizaMonedaCodigo3 ;
      private string AV180PCTable_PolizaContratanteCodIdentificador3 ;
      private string AV181PCTable_PolizaContratanteNombreCompleto3 ;
      private string AV51TFPCTable_PolizaaPolizaNumero_Sel ;
      private string AV50TFPCTable_PolizaaPolizaNumero ;
      private string AV71TFPCTable_PolizaContratanteCodIdentificador_Sel ;
      private string AV70TFPCTable_PolizaContratanteCodIdentificador ;
      private string AV73TFPCTable_PolizaContratanteNombreCompleto_Sel ;
      private string AV72TFPCTable_PolizaContratanteNombreCompleto ;
      private string AV75TFPCTable_PolizaMonedaCodigo_Sel ;
      private string AV74TFPCTable_PolizaMonedaCodigo ;
      private string AV193Polizas_dvds_1_dynamicfiltersselector1 ;
      private string AV196Polizas_dvds_4_pctable_polizaapolizanumero1 ;
      private string AV203Polizas_dvds_11_pctable_polizamonedacodigo1 ;
      private string AV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1 ;
      private string AV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 ;
      private string AV207Polizas_dvds_15_dynamicfiltersselector2 ;
      private string AV210Polizas_dvds_18_pctable_polizaapolizanumero2 ;
      private string AV217Polizas_dvds_25_pctable_polizamonedacodigo2 ;
      private string AV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2 ;
      private string AV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 ;
      private string AV221Polizas_dvds_29_dynamicfiltersselector3 ;
      private string AV224Polizas_dvds_32_pctable_polizaapolizanumero3 ;
      private string AV231Polizas_dvds_39_pctable_polizamonedacodigo3 ;
      private string AV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3 ;
      private string AV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 ;
      private string AV236Polizas_dvds_44_tfpctable_polizaapolizanumero ;
      private string AV237Polizas_dvds_45_tfpctable_polizaapolizanumero_sel ;
      private string AV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador ;
      private string AV245Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel ;
      private string AV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto ;
      private string AV247Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel ;
      private string AV248Polizas_dvds_56_tfpctable_polizamonedacodigo ;
      private string AV249Polizas_dvds_57_tfpctable_polizamonedacodigo_sel ;
      /// <summary>
      /// The lV-prefixed strings sit beside the Polizas_dvds text filters that have the same number
      /// and name.
      /// </summary>
      private string lV196Polizas_dvds_4_pctable_polizaapolizanumero1 ;
      private string lV203Polizas_dvds_11_pctable_polizamonedacodigo1 ;
      private string lV204Polizas_dvds_12_pctable_polizacontratantecodidentificador1 ;
      private string lV205Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 ;
      private string lV210Polizas_dvds_18_pctable_polizaapolizanumero2 ;
      private string lV217Polizas_dvds_25_pctable_polizamonedacodigo2 ;
      private string lV218Polizas_dvds_26_pctable_polizacontratantecodidentificador2 ;
      private string lV219Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 ;
      private string lV224Polizas_dvds_32_pctable_polizaapolizanumero3 ;
      private string lV231Polizas_dvds_39_pctable_polizamonedacodigo3 ;
      private string lV232Polizas_dvds_40_pctable_polizacontratantecodidentificador3 ;
      private string lV233Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 ;
      private string lV236Polizas_dvds_44_tfpctable_polizaapolizanumero ;
      private string lV244Polizas_dvds_52_tfpctable_polizacontratantecodidentificador ;
      private string lV246Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto ;
      private string lV248Polizas_dvds_56_tfpctable_polizamonedacodigo ;
      private string A575PCTable_PolizaaPolizaNumero ;
      private string A587PCTable_PolizaMonedaCodigo ;
      private string A585PCTable_PolizaContratanteCodIdentificador ;
      private string A586PCTable_PolizaContratanteNombreCompleto ;
      private string AV185SesionId ;
      private string A573PCTable_PolizaSesionId ;
      /// <summary>
      /// The two selection collections hold the chosen estado values as shorts and the
      /// participación values as strings. Their JSON text is kept in AV182 and AV87, and the
      /// element counts in AV243 and AV250.
      /// </summary>
      private GxSimpleCollection<short> AV183TFPCTable_PolizaPolizaEstado_Sels ;
      private GxSimpleCollection<short> AV243Polizas_dvds_51_tfpctable_polizapolizaestado_sels ;
      private GxSimpleCollection<string> AV88TFPCTable_PolizaPolizaParticipacion_Sels ;
      private GxSimpleCollection<string> AV250Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels ;
      private IGxSession AV31Session ;
      /// <summary>
      /// Fetched by name in both constructors from the context in use.
      /// </summary>
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Opened and cleared in OpenExcelDocument. The same document object is then used by the
      /// later subroutines that write to it and save it.
      /// </summary>
      private ExcelDocumentI AV11ExcelDocument ;
      private SdtWWPContext AV9WWPContext ;
      private SdtWWPGridState AV33GridState ;
      private SdtWWPGridState_FilterValue AV34GridStateFilterValue ;
      private SdtWWPGridState_DynamicFilter AV30GridStateDynamicFilter ;
      private SdtWWPColumnsSelector AV35ColumnsSelector ;
      private SdtWWPColumnsSelector AV36ColumnsSelectorAux ;
      private SdtWWPColumnsSelector_Column AV37ColumnsSelector_Column ;
      private IDataStoreProvider pr_sc3 ;
      /// <summary>
      /// The P006V2 arrays hold one column of the query result each. Each value array is declared
      /// next to a bool array with the same column name.
      /// </summary>
      private short[] P006V2_A576PCTable_PolizaaPolizaEndosoNumero ;
      private bool[] P006V2_n576PCTable_PolizaaPolizaEndosoNumero ;
      private string[] P006V2_A573PCTable_PolizaSesionId ;
      private short[] P006V2_A592PCTable_PolizaPolizaCoaseguro ;
      private bool[] P006V2_n592PCTable_PolizaPolizaCoaseguro ;
      private short[] P006V2_A590PCTable_PolizaPolizaRenovacion ;
      private bool[] P006V2_n590PCTable_PolizaPolizaRenovacion ;
      private string[] P006V2_A595PCTable_PolizaPolizaParticipacion ;
      private bool[] P006V2_n595PCTable_PolizaPolizaParticipacion ;
      private short[] P006V2_A591PCTable_PolizaPolizaReaseguroFacultativo ;
      private bool[] P006V2_n591PCTable_PolizaPolizaReaseguroFacultativo ;
      private string[] P006V2_A586PCTable_PolizaContratanteNombreCompleto ;
      private bool[] P006V2_n586PCTable_PolizaContratanteNombreCompleto ;
      private string[] P006V2_A585PCTable_PolizaContratanteCodIdentificador ;
      private bool[] P006V2_n585PCTable_PolizaContratanteCodIdentificador ;
      private string[] P006V2_A587PCTable_PolizaMonedaCodigo ;
      private bool[] P006V2_n587PCTable_PolizaMonedaCodigo ;
      private DateTime[] P006V2_A583PCTable_PolizaPolizaVigenciaHasta ;
      private bool[] P006V2_n583PCTable_PolizaPolizaVigenciaHasta ;
      private DateTime[] P006V2_A582PCTable_PolizaPolizaVigenciaDesde ;
      private bool[] P006V2_n582PCTable_PolizaPolizaVigenciaDesde ;
      private DateTime[] P006V2_A581PCTable_PolizaPolizaFechaEmision ;
      private bool[] P006V2_n581PCTable_PolizaPolizaFechaEmision ;
      private string[] P006V2_A575PCTable_PolizaaPolizaNumero ;
      private bool[] P006V2_n575PCTable_PolizaaPolizaNumero ;
      private short[] P006V2_A598PCTable_PolizaPolizaEstado ;
      private bool[] P006V2_n598PCTable_PolizaPolizaEstado ;
      private int[] P006V2_A574PCTable_PolizaSecuencia ;
      /// <summary>
      /// These fields receive the error text when executeUdp calls execute, which needs a variable
      /// for its second out argument.
      /// </summary>
      private string aP0_Filename ;
      private string aP1_ErrorMessage ;
   }
}
