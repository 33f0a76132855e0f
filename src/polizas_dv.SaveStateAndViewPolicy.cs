/*
 * Saves and restores this page's list state, opens a policy link in a popup, and writes the
 * "Ordenado por" selector. SaveGridState loads the saved grid state XML from session and
 * overwrites its ordering and column filters from the page variables. It then calls
 * SaveDynFiltersState to rebuild up to three dynamic filter rows on the same AV40GridState object,
 * adds the page size and current page, and passes the XML to savegridstate.
 * PrepareTransactionContext puts a caller context in session under "TrnContext".
 * Visualizapoliza_Click asks prcobtenerlinkpoliza for a link and either opens it in a popup or
 * shows a message.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class polizas_dv : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void SaveGridState( )
      {
         // The state is loaded first, so any property of AV40GridState that this method does not
         // assign keeps its loaded value. The key AV350Pgmname+"GridState" is built the same way
         // as the one passed to savegridstate at the end.
         AV40GridState.FromXml(AV92Session.Get(AV350Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
         // AV54OrderedBy is the same variable the combo in wb_table_orderedby is rendered from, so
         // the saved ordering matches what that combo shows.
         AV40GridState.gxTpr_Orderedby = AV54OrderedBy;
         AV40GridState.gxTpr_Ordereddsc = AV56OrderedDsc;
         // The filter list is emptied before the calls below add entries back. A filter the user
         // has cleared is then not carried over from the loaded XML.
         AV40GridState.gxTpr_Filtervalues.Clear();
         // For a date range the "is set" flag is false only when both bounds equal
         // DateTime.MinValue. For example, a from-date with a MinValue to-date still gives true.
         // Both bounds are converted with DToC and trimmed either way, so the unset bound is also
         // passed as text.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAPOLIZAFECHAEMISION", ! ((DateTime.MinValue==AV259TFPCTable_PolizaPolizaFechaEmision)&&(DateTime.MinValue==AV260TFPCTable_PolizaPolizaFechaEmision_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV259TFPCTable_PolizaPolizaFechaEmision, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV260TFPCTable_PolizaPolizaFechaEmision_To, 2, "/")));
         // The value-and-selection variant takes two flags, one for the free-text value and one
         // for the selected value. Each flag is judged after RTrim, so "ABC " counts as set, while
         // "   " trims to an empty string and counts as unset.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAAPOLIZANUMERO", ! String.IsNullOrEmpty(StringUtil.RTrim( AV229TFPCTable_PolizaaPolizaNumero)), 0, AV229TFPCTable_PolizaaPolizaNumero, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV230TFPCTable_PolizaaPolizaNumero_Sel)), AV230TFPCTable_PolizaaPolizaNumero_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAPOLIZAVIGENCIADESDE", ! ((DateTime.MinValue==AV268TFPCTable_PolizaPolizaVigenciaDesde)&&(DateTime.MinValue==AV269TFPCTable_PolizaPolizaVigenciaDesde_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV268TFPCTable_PolizaPolizaVigenciaDesde, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV269TFPCTable_PolizaPolizaVigenciaDesde_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAPOLIZAVIGENCIAHASTA", ! ((DateTime.MinValue==AV270TFPCTable_PolizaPolizaVigenciaHasta)&&(DateTime.MinValue==AV271TFPCTable_PolizaPolizaVigenciaHasta_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV270TFPCTable_PolizaPolizaVigenciaHasta, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV271TFPCTable_PolizaPolizaVigenciaHasta_To, 2, "/")));
         // For these single-digit selections 0 means no selection. A value of 1 gives the flag
         // true and the text "1" from Str with width 1 and no decimals. The value-to argument is
         // an empty string.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAPOLIZAREASEGUROFACULTATIVO_SEL", ! ((0==AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel)), 0, StringUtil.Trim( StringUtil.Str( AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, 1, 0)), "");
         // A multi-select filter is stored as its collection's JSON text. An empty collection
         // (Count 0) gives the flag false.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAPOLIZAESTADO_SEL", ! (AV256TFPCTable_PolizaPolizaEstado_Sels.Count==0), 0, AV256TFPCTable_PolizaPolizaEstado_Sels.ToJSonString(false), "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR", ! String.IsNullOrEmpty(StringUtil.RTrim( AV233TFPCTable_PolizaContratanteCodIdentificador)), 0, AV233TFPCTable_PolizaContratanteCodIdentificador, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV234TFPCTable_PolizaContratanteCodIdentificador_Sel)), AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO", ! String.IsNullOrEmpty(StringUtil.RTrim( AV235TFPCTable_PolizaContratanteNombreCompleto)), 0, AV235TFPCTable_PolizaContratanteNombreCompleto, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV236TFPCTable_PolizaContratanteNombreCompleto_Sel)), AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAMONEDACODIGO", ! String.IsNullOrEmpty(StringUtil.RTrim( AV243TFPCTable_PolizaMonedaCodigo)), 0, AV243TFPCTable_PolizaMonedaCodigo, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV244TFPCTable_PolizaMonedaCodigo_Sel)), AV244TFPCTable_PolizaMonedaCodigo_Sel, "");
         // Participation works like the state selection: the whole collection is serialized to
         // JSON, and the flag depends only on whether it holds any items.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAPOLIZAPARTICIPACION_SEL", ! (AV261TFPCTable_PolizaPolizaParticipacion_Sels.Count==0), 0, AV261TFPCTable_PolizaPolizaParticipacion_Sels.ToJSonString(false), "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAPOLIZARENOVACION_SEL", ! ((0==AV265TFPCTable_PolizaPolizaRenovacion_Sel)), 0, StringUtil.Trim( StringUtil.Str( AV265TFPCTable_PolizaPolizaRenovacion_Sel, 1, 0)), "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV40GridState, "TFPCTABLE_POLIZAPOLIZACOASEGURO_SEL", ! ((0==AV249TFPCTable_PolizaPolizaCoaseguro_Sel)), 0, StringUtil.Trim( StringUtil.Str( AV249TFPCTable_PolizaPolizaCoaseguro_Sel, 1, 0)), "");
         // Dynamic filter rows are written after the column filters and into the same
         // AV40GridState. If returnInSub is set on return, the method exits early. The page size,
         // current page and the savegridstate call are then skipped for this call.
         this.SaveDynFiltersState( ) ;
         if (returnInSub) return;
         // The page size is stored as text from Str with width 10 and no decimals. The current
         // page is narrowed to short before it is stored.
         AV40GridState.gxTpr_Pagesize = StringUtil.Str( subGrid_Rows, 10, 0);
         AV40GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The updated state is written back under the same program-specific key it was read from
         // at the start.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context).execute( AV350Pgmname+"GridState", AV40GridState.ToXml(false, true, "WWPGridState", "PortalCorredores"));
      }

      /// <summary>
      /// Rebuilds the dynamic filter list of AV40GridState from three fixed slots of page variables
      /// (suffixes 1, 2, 3). Slot 1 is skipped when AV26DynamicFiltersIgnoreFirst is true; slots 2
      /// and 3 are used only when their Enabled flags are true. It must run after AV40GridState has
      /// been loaded, as SaveGridState does.
      /// </summary>
      protected void SaveDynFiltersState( )
      {
         // Clearing first means the list holds only the rows appended below.
         AV40GridState.gxTpr_Dynamicfilters.Clear();
         if ( ! AV26DynamicFiltersIgnoreFirst )
         {
            // A fresh object per slot starts with empty Value and Valueto. Otherwise a value from
            // an earlier slot could make this slot look filled and pass the keep test at the end.
            AV41GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // The selector is stored even when no value follows, so a kept row always records
            // which field it targets.
            AV41GridStateDynamicFilter.gxTpr_Selected = AV31DynamicFiltersSelector1;
            // Selectors are matched by exact StrCmp against fixed names. A selector that matches
            // none of the names leaves Value and Valueto empty, so the row is kept only while
            // filters are being removed.
            if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
            {
               // A state of 0 counts as no filter. Otherwise the number is written with Str at
               // width 4 and no decimals, and the slot's operator is stored with it.
               if ( ! (0==AV205PCTable_PolizaPolizaEstado1) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV205PCTable_PolizaPolizaEstado1, 4, 0);
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV27DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               // Text filters count as empty after RTrim, so an all-blank entry sets neither value
               // nor operator.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193PCTable_PolizaaPolizaNumero1)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV193PCTable_PolizaaPolizaNumero1;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV27DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
            {
               // A date row is filled when either bound is set, and then both Value and Valueto
               // are written. This is the only kind of row that uses Valueto.
               if ( ! ( (DateTime.MinValue==AV211PCTable_PolizaPolizaFechaEmision1) && (DateTime.MinValue==AV208PCTable_PolizaPolizaFechaEmision_To1) ) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV211PCTable_PolizaPolizaFechaEmision1, 2, "/");
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV27DynamicFiltersOperator1;
                  AV41GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV208PCTable_PolizaPolizaFechaEmision_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV217PCTable_PolizaPolizaVigenciaDesde1) && (DateTime.MinValue==AV214PCTable_PolizaPolizaVigenciaDesde_To1) ) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV217PCTable_PolizaPolizaVigenciaDesde1, 2, "/");
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV27DynamicFiltersOperator1;
                  AV41GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV214PCTable_PolizaPolizaVigenciaDesde_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV223PCTable_PolizaPolizaVigenciaHasta1) && (DateTime.MinValue==AV220PCTable_PolizaPolizaVigenciaHasta_To1) ) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV223PCTable_PolizaPolizaVigenciaHasta1, 2, "/");
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV27DynamicFiltersOperator1;
                  AV41GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV220PCTable_PolizaPolizaVigenciaHasta_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202PCTable_PolizaMonedaCodigo1)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV202PCTable_PolizaMonedaCodigo1;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV27DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196PCTable_PolizaContratanteCodIdentificador1)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV196PCTable_PolizaContratanteCodIdentificador1;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV27DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199PCTable_PolizaContratanteNombreCompleto1)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV199PCTable_PolizaContratanteNombreCompleto1;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV27DynamicFiltersOperator1;
               }
            }
            // A row is appended when AV30DynamicFiltersRemoving is true, or when Value or Valueto
            // is non-blank after RTrim. During removal even an empty row carrying only its
            // selector is saved.
            if ( ( AV30DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41GridStateDynamicFilter.gxTpr_Value)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41GridStateDynamicFilter.gxTpr_Valueto)) ) )
            {
               // Rows are appended in slot order, but a slot that fails the test above leaves no
               // entry. Example: slot 1 set to "PCTABLE_POLIZAPOLIZAESTADO" with state 0, slot 2
               // enabled with currency "ABC", not removing: the list holds one row, slot 2's
               // currency filter.
               AV40GridState.gxTpr_Dynamicfilters.Add(AV41GridStateDynamicFilter, 0);
            }
         }
         // Slot 2 repeats slot 1's rules with the suffix-2 variables and
         // AV28DynamicFiltersOperator2. It depends only on AV24DynamicFiltersEnabled2, not on
         // whether slot 1 was kept.
         if ( AV24DynamicFiltersEnabled2 )
         {
            AV41GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV41GridStateDynamicFilter.gxTpr_Selected = AV32DynamicFiltersSelector2;
            if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
            {
               if ( ! (0==AV206PCTable_PolizaPolizaEstado2) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV206PCTable_PolizaPolizaEstado2, 4, 0);
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194PCTable_PolizaaPolizaNumero2)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV194PCTable_PolizaaPolizaNumero2;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV212PCTable_PolizaPolizaFechaEmision2) && (DateTime.MinValue==AV209PCTable_PolizaPolizaFechaEmision_To2) ) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV212PCTable_PolizaPolizaFechaEmision2, 2, "/");
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator2;
                  AV41GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV209PCTable_PolizaPolizaFechaEmision_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV218PCTable_PolizaPolizaVigenciaDesde2) && (DateTime.MinValue==AV215PCTable_PolizaPolizaVigenciaDesde_To2) ) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV218PCTable_PolizaPolizaVigenciaDesde2, 2, "/");
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator2;
                  AV41GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV215PCTable_PolizaPolizaVigenciaDesde_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV224PCTable_PolizaPolizaVigenciaHasta2) && (DateTime.MinValue==AV221PCTable_PolizaPolizaVigenciaHasta_To2) ) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV224PCTable_PolizaPolizaVigenciaHasta2, 2, "/");
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator2;
                  AV41GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV221PCTable_PolizaPolizaVigenciaHasta_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203PCTable_PolizaMonedaCodigo2)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV203PCTable_PolizaMonedaCodigo2;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197PCTable_PolizaContratanteCodIdentificador2)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV197PCTable_PolizaContratanteCodIdentificador2;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200PCTable_PolizaContratanteNombreCompleto2)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV200PCTable_PolizaContratanteNombreCompleto2;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator2;
               }
            }
            // Same keep rule as slot 1, using the same removal flag.
            if ( ( AV30DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41GridStateDynamicFilter.gxTpr_Value)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41GridStateDynamicFilter.gxTpr_Valueto)) ) )
            {
               AV40GridState.gxTpr_Dynamicfilters.Add(AV41GridStateDynamicFilter, 0);
            }
         }
         // Slot 3 repeats the same rules with the suffix-3 variables and
         // AV29DynamicFiltersOperator3, and is gated only by AV25DynamicFiltersEnabled3.
         if ( AV25DynamicFiltersEnabled3 )
         {
            AV41GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV41GridStateDynamicFilter.gxTpr_Selected = AV33DynamicFiltersSelector3;
            if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
            {
               if ( ! (0==AV207PCTable_PolizaPolizaEstado3) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV207PCTable_PolizaPolizaEstado3, 4, 0);
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV29DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195PCTable_PolizaaPolizaNumero3)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV195PCTable_PolizaaPolizaNumero3;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV29DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV213PCTable_PolizaPolizaFechaEmision3) && (DateTime.MinValue==AV210PCTable_PolizaPolizaFechaEmision_To3) ) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV213PCTable_PolizaPolizaFechaEmision3, 2, "/");
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV29DynamicFiltersOperator3;
                  AV41GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV210PCTable_PolizaPolizaFechaEmision_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV219PCTable_PolizaPolizaVigenciaDesde3) && (DateTime.MinValue==AV216PCTable_PolizaPolizaVigenciaDesde_To3) ) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV219PCTable_PolizaPolizaVigenciaDesde3, 2, "/");
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV29DynamicFiltersOperator3;
                  AV41GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV216PCTable_PolizaPolizaVigenciaDesde_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV225PCTable_PolizaPolizaVigenciaHasta3) && (DateTime.MinValue==AV222PCTable_PolizaPolizaVigenciaHasta_To3) ) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV225PCTable_PolizaPolizaVigenciaHasta3, 2, "/");
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV29DynamicFiltersOperator3;
                  AV41GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV222PCTable_PolizaPolizaVigenciaHasta_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204PCTable_PolizaMonedaCodigo3)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV204PCTable_PolizaMonedaCodigo3;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV29DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198PCTable_PolizaContratanteCodIdentificador3)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV198PCTable_PolizaContratanteCodIdentificador3;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV29DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201PCTable_PolizaContratanteNombreCompleto3)) )
               {
                  AV41GridStateDynamicFilter.gxTpr_Value = AV201PCTable_PolizaContratanteNombreCompleto3;
                  AV41GridStateDynamicFilter.gxTpr_Operator = AV29DynamicFiltersOperator3;
               }
            }
            if ( ( AV30DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41GridStateDynamicFilter.gxTpr_Value)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41GridStateDynamicFilter.gxTpr_Valueto)) ) )
            {
               AV40GridState.gxTpr_Dynamicfilters.Add(AV41GridStateDynamicFilter, 0);
            }
         }
      }

      /// <summary>
      /// Builds a fresh transaction context for "PCTable_Poliza" and stores it as XML in session
      /// under the fixed key "TrnContext". Any context stored under that key earlier is replaced.
      /// </summary>
      protected void PrepareTransactionContext( )
      {
         /* 'PREPARETRANSACTIONCONTEXT' Routine */
         AV158TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The caller is recorded by program name, and Callerondelete is set to true on every
         // call.
         AV158TrnContext.gxTpr_Callerobject = AV350Pgmname;
         AV158TrnContext.gxTpr_Callerondelete = true;
         // The caller URL joins ScriptName, "?" and QueryString. With an empty query string the
         // result still ends in "?", e.g. "/page" and "" give "/page?".
         AV158TrnContext.gxTpr_Callerurl = AV43HTTPRequest.ScriptName+"?"+AV43HTTPRequest.QueryString;
         AV158TrnContext.gxTpr_Transactionname = "PCTable_Poliza";
         AV92Session.Set("TrnContext", AV158TrnContext.ToXml(false, true, "WWPTransactionContext", "PortalCorredores"));
      }

      /// <summary>
      /// Looks up a link for the policy number held in A575PCTable_PolizaaPolizaNumero, using the
      /// RutCorredor value read from AV174WebSession (not AV92Session). A non-blank link opens in
      /// the popup; a blank one adds an error message instead.
      /// </summary>
      protected void Visualizapoliza_Click( )
      {
         AV88RutCorredor = AV174WebSession.Get("RutCorredor");
         // The link comes back through the out parameter AV161url_poliza. Only its blankness after
         // RTrim decides which branch runs.
         new prcobtenerlinkpoliza(context ).execute(  A575PCTable_PolizaaPolizaNumero,  AV88RutCorredor, out  AV161url_poliza) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161url_poliza)) )
         {
            // Each popup property is set on the page field and sent to the client with
            // SendProperty. All four are sent before the OpenWindow method call is issued.
            Popup_Target = formatLink(AV161url_poliza) ;
            ucPopup.SendProperty(context, "", false, Popup_Internalname, "Target", Popup_Target);
            Popup_Scrollbars = true;
            ucPopup.SendProperty(context, "", false, Popup_Internalname, "Scrollbars", StringUtil.BoolToStr( Popup_Scrollbars));
            // Width and Height are held and sent as strings.
            Popup_Width = "900";
            ucPopup.SendProperty(context, "", false, Popup_Internalname, "Width", Popup_Width);
            Popup_Height = "600";
            ucPopup.SendProperty(context, "", false, Popup_Internalname, "Height", Popup_Height);
            // OpenWindow is invoked on the "POPUPContainer" control with no arguments, so the
            // popup uses the target and size sent above.
            this.executeUsercontrolMethod("", false, "POPUPContainer", "OpenWindow", "", new Object[] {});
         }
         else
         {
            // Reached when the link is blank. No popup property is changed in this branch.
            GX_msglist.addItem("Póliza no encontrada");
         }
      }

      /// <summary>
      /// Writes the HTML for a one-cell table holding the "Ordenado por" label and combo when wbgen
      /// is true. Both branches end by calling wb_table_orderedby_end with the same flag, so the
      /// closing routine runs whether or not the table was written.
      /// </summary>
      protected void wb_table_orderedby( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is reset just before the table start, so no style from earlier markup
            // is reused here.
            GxWebStd.gx_table_start( context, tblUnnamedtable1_Internalname, tblUnnamedtable1_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='CellNoMarginBottom'>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "form-group gx-form-group gx-default-form-group", "left", "top", " data-gx-for=\""+cmbavOrderedby_Internalname+"\"", "", "div");
            // The label takes 25% of the row, and the control's div below is given 75%.
            GxWebStd.gx_label_element( context, cmbavOrderedby_Internalname, "Ordenado por", "gx-form-item AttributeLabel", 1, true, "width: "+"25"+"%;");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 75, "%", 0, "px", "gx-form-item gx-attribute", "left", "top", "", "", "div");
            // The focus handler text built in TempTags is added to the combo's own onchange and
            // onblur attributes in the next call.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 274,'',false,'"+sGXsfl_243_idx+"',0)\"";
            // The combo's value is AV54OrderedBy as trimmed text from Str at width 4 and no
            // decimals. A change raises the 'EVORDEREDBY.CLICK.' event.
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrderedby, cmbavOrderedby_Internalname, StringUtil.Trim( StringUtil.Str( AV54OrderedBy, 4, 0)), 1, cmbavOrderedby_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVORDEREDBY.CLICK."+"'", "int", "", 1, cmbavOrderedby.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,274);\"", "", true, "HLP_polizas_dv.htm");
            // CurrentValue is set to the same trimmed text as the value passed when rendering. The
            // option list is then pushed to the client as JavaScript source through AssignProp.
            cmbavOrderedby.CurrentValue = StringUtil.Trim( StringUtil.Str( AV54OrderedBy, 4, 0));
            AssignProp("", false, cmbavOrderedby_Internalname, "Values", cmbavOrderedby.ToJavascriptSource(), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of table */
            wb_table_orderedby_end( true) ;
         }
         else
         {
            wb_table_orderedby_end( false) ;
         }
      }

   }

}
