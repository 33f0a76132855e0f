/*
 * Restores the grid's column filters from a saved grid state. Each filter value whose name is
 * recognised is copied into its page variable and published with AssignAttri. The variables are
 * then joined into three pipe-separated strings and sent to the grid's dropdown-filter control, so
 * each column shows its restored filter. The loop must finish before the strings are built,
 * because the strings read the variables it fills.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class polizas_dv : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads AV40GridState, which must be loaded before this is called. Variables whose names are
      /// absent from the state keep whatever values they held before the call, and those values
      /// still reach the control.
      /// </summary>
      protected void LoadColumnFiltersState( )
      {
         // The counter is 1-based and the loop runs up to Count inclusive. An empty filter list
         // skips the loop entirely.
         AV352GXV1 = 1;
         while ( AV352GXV1 <= AV40GridState.gxTpr_Filtervalues.Count )
         {
            // Item is indexed from 1, matching the counter.
            AV42GridStateFilterValue = AV40GridState.gxTpr_Filtervalues.Item(AV352GXV1);
            // Names are matched exactly against fixed keys. A name that matches none is ignored,
            // and if a name appears twice the later entry wins.
            if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
            {
               // A date range comes from a single entry: Value holds the lower bound and Valueto
               // the upper, both parsed with date format 2.
               AV259TFPCTable_PolizaPolizaFechaEmision = context.localUtil.CToD( AV42GridStateFilterValue.gxTpr_Value, 2);
               // The client copy is formatted as 99/99/9999 text, not sent as a raw date.
               AssignAttri("", false, "AV259TFPCTable_PolizaPolizaFechaEmision", context.localUtil.Format(AV259TFPCTable_PolizaPolizaFechaEmision, "99/99/9999"));
               AV260TFPCTable_PolizaPolizaFechaEmision_To = context.localUtil.CToD( AV42GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV260TFPCTable_PolizaPolizaFechaEmision_To", context.localUtil.Format(AV260TFPCTable_PolizaPolizaFechaEmision_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               // The plain text filter and its _SEL counterpart are separate entries. The plain
               // value feeds FilteredText_set below, while the _Sel value feeds SelectedValue_set.
               AV229TFPCTable_PolizaaPolizaNumero = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV229TFPCTable_PolizaaPolizaNumero", AV229TFPCTable_PolizaaPolizaNumero);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAAPOLIZANUMERO_SEL") == 0 )
            {
               AV230TFPCTable_PolizaaPolizaNumero_Sel = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV230TFPCTable_PolizaaPolizaNumero_Sel", AV230TFPCTable_PolizaaPolizaNumero_Sel);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
            {
               AV268TFPCTable_PolizaPolizaVigenciaDesde = context.localUtil.CToD( AV42GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV268TFPCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(AV268TFPCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
               AV269TFPCTable_PolizaPolizaVigenciaDesde_To = context.localUtil.CToD( AV42GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV269TFPCTable_PolizaPolizaVigenciaDesde_To", context.localUtil.Format(AV269TFPCTable_PolizaPolizaVigenciaDesde_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
            {
               AV270TFPCTable_PolizaPolizaVigenciaHasta = context.localUtil.CToD( AV42GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV270TFPCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(AV270TFPCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
               AV271TFPCTable_PolizaPolizaVigenciaHasta_To = context.localUtil.CToD( AV42GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV271TFPCTable_PolizaPolizaVigenciaHasta_To", context.localUtil.Format(AV271TFPCTable_PolizaPolizaVigenciaHasta_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAREASEGUROFACULTATIVO_SEL") == 0 )
            {
               // NumberUtil.Val reads the text with "." as the decimal separator, and the result
               // is cast to short. When building SelectedValue_set, 0 is treated as "no
               // selection".
               AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel = (short)(NumberUtil.Val( AV42GridStateFilterValue.gxTpr_Value, "."));
               // Str with width 1 and no decimals renders the flag as one character, for example 1
               // becomes "1".
               AssignAttri("", false, "AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel", StringUtil.Str( AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, 1, 0));
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAESTADO_SEL") == 0 )
            {
               // The multi-select value is kept both as raw JSON text and as a parsed collection.
               // The collection's Count later decides whether the JSON is emitted at all.
               AV257TFPCTable_PolizaPolizaEstado_SelsJson = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV257TFPCTable_PolizaPolizaEstado_SelsJson", AV257TFPCTable_PolizaPolizaEstado_SelsJson);
               // Parsing fills the collection that the emptiness test below relies on.
               AV256TFPCTable_PolizaPolizaEstado_Sels.FromJSonString(AV257TFPCTable_PolizaPolizaEstado_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
            {
               AV233TFPCTable_PolizaContratanteCodIdentificador = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV233TFPCTable_PolizaContratanteCodIdentificador", AV233TFPCTable_PolizaContratanteCodIdentificador);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR_SEL") == 0 )
            {
               AV234TFPCTable_PolizaContratanteCodIdentificador_Sel = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV234TFPCTable_PolizaContratanteCodIdentificador_Sel", AV234TFPCTable_PolizaContratanteCodIdentificador_Sel);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
            {
               AV235TFPCTable_PolizaContratanteNombreCompleto = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV235TFPCTable_PolizaContratanteNombreCompleto", AV235TFPCTable_PolizaContratanteNombreCompleto);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO_SEL") == 0 )
            {
               AV236TFPCTable_PolizaContratanteNombreCompleto_Sel = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV236TFPCTable_PolizaContratanteNombreCompleto_Sel", AV236TFPCTable_PolizaContratanteNombreCompleto_Sel);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAMONEDACODIGO") == 0 )
            {
               AV243TFPCTable_PolizaMonedaCodigo = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV243TFPCTable_PolizaMonedaCodigo", AV243TFPCTable_PolizaMonedaCodigo);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAMONEDACODIGO_SEL") == 0 )
            {
               AV244TFPCTable_PolizaMonedaCodigo_Sel = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV244TFPCTable_PolizaMonedaCodigo_Sel", AV244TFPCTable_PolizaMonedaCodigo_Sel);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAPARTICIPACION_SEL") == 0 )
            {
               AV262TFPCTable_PolizaPolizaParticipacion_SelsJson = AV42GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV262TFPCTable_PolizaPolizaParticipacion_SelsJson", AV262TFPCTable_PolizaPolizaParticipacion_SelsJson);
               // The same raw-plus-parsed pattern as the estado selection. Here the parsed Count
               // is the emptiness flag passed to wwp_getfilterval.
               AV261TFPCTable_PolizaPolizaParticipacion_Sels.FromJSonString(AV262TFPCTable_PolizaPolizaParticipacion_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZARENOVACION_SEL") == 0 )
            {
               // Parsed the same way as the reaseguro flag, so 0 again means no selection.
               AV265TFPCTable_PolizaPolizaRenovacion_Sel = (short)(NumberUtil.Val( AV42GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV265TFPCTable_PolizaPolizaRenovacion_Sel", StringUtil.Str( AV265TFPCTable_PolizaPolizaRenovacion_Sel, 1, 0));
            }
            else if ( StringUtil.StrCmp(AV42GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZACOASEGURO_SEL") == 0 )
            {
               AV249TFPCTable_PolizaPolizaCoaseguro_Sel = (short)(NumberUtil.Val( AV42GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV249TFPCTable_PolizaPolizaCoaseguro_Sel", StringUtil.Str( AV249TFPCTable_PolizaPolizaCoaseguro_Sel, 1, 0));
            }
            // The counter advances on every pass, whether or not the name matched.
            AV352GXV1 = AV352GXV1+1;
         }
         GXt_char2 = "";
         // Each wwp_getfilterval call receives an "is empty" flag (true when the value is blank
         // after right-trimming) together with the value. It writes its result to the out
         // variable, and that result is what gets concatenated below.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV230TFPCTable_PolizaaPolizaNumero_Sel)), AV230TFPCTable_PolizaaPolizaNumero_Sel, out  GXt_char2) ;
         GXt_char4 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV234TFPCTable_PolizaContratanteCodIdentificador_Sel)), AV234TFPCTable_PolizaContratanteCodIdentificador_Sel, out  GXt_char4) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV236TFPCTable_PolizaContratanteNombreCompleto_Sel)), AV236TFPCTable_PolizaContratanteNombreCompleto_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV244TFPCTable_PolizaMonedaCodigo_Sel)), AV244TFPCTable_PolizaMonedaCodigo_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         // For participation, emptiness is judged by the parsed collection's Count rather than by
         // the text, and the raw JSON string is what gets passed on.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( AV261TFPCTable_PolizaPolizaParticipacion_Sels.Count==0, AV262TFPCTable_PolizaPolizaParticipacion_SelsJson, out  GXt_char7) ;
         // Holds one slot per column, 12 in all, separated by "|". The order is: emission date,
         // policy number, vigencia desde, vigencia hasta, reaseguro, estado, contratante code,
         // contratante name, moneda, participación, renovación, coaseguro. Columns without a
         // selection filter, or with nothing selected, get an empty slot. For example, if only
         // coaseguro is 1, the string is eleven pipes followed by "1".
         Ddo_grid_Selectedvalue_set = "|" + GXt_char2 + "|||" + (AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel==0 ? "" : StringUtil.Str( AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel, 1, 0)) + "|" + (AV256TFPCTable_PolizaPolizaEstado_Sels.Count==0 ? "" : AV257TFPCTable_PolizaPolizaEstado_SelsJson) + "|" + GXt_char4 + "|" + GXt_char5 + "|" + GXt_char6 + "|" + GXt_char7 + "|" + (AV265TFPCTable_PolizaPolizaRenovacion_Sel==0 ? "" : StringUtil.Str( AV265TFPCTable_PolizaPolizaRenovacion_Sel, 1, 0)) + "|" + (AV249TFPCTable_PolizaPolizaCoaseguro_Sel==0 ? "" : StringUtil.Str( AV249TFPCTable_PolizaPolizaCoaseguro_Sel, 1, 0));
         // Pushes the composed string to the client control identified by Ddo_grid_Internalname.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The GXt_char temporaries are reused here only after SelectedValue_set has already been
         // built from their earlier values, so overwriting them does not change what was sent.
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV229TFPCTable_PolizaaPolizaNumero)), AV229TFPCTable_PolizaaPolizaNumero, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV233TFPCTable_PolizaContratanteCodIdentificador)), AV233TFPCTable_PolizaContratanteCodIdentificador, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV235TFPCTable_PolizaContratanteNombreCompleto)), AV235TFPCTable_PolizaContratanteNombreCompleto, out  GXt_char5) ;
         GXt_char4 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV243TFPCTable_PolizaMonedaCodigo)), AV243TFPCTable_PolizaMonedaCodigo, out  GXt_char4) ;
         // Uses the same 12-slot column order. Date slots hold the lower bound in format 2 with
         // "/" as separator, and DateTime.MinValue is treated as unset and emitted as "". Text
         // slots hold the wwp_getfilterval results. Columns filtered only by selection (reaseguro,
         // estado, participación, renovación, coaseguro) stay empty here.
         Ddo_grid_Filteredtext_set = (DateTime.MinValue==AV259TFPCTable_PolizaPolizaFechaEmision ? "" : context.localUtil.DToC( AV259TFPCTable_PolizaPolizaFechaEmision, 2, "/")) + "|" + GXt_char7 + "|" + (DateTime.MinValue==AV268TFPCTable_PolizaPolizaVigenciaDesde ? "" : context.localUtil.DToC( AV268TFPCTable_PolizaPolizaVigenciaDesde, 2, "/")) + "|" + (DateTime.MinValue==AV270TFPCTable_PolizaPolizaVigenciaHasta ? "" : context.localUtil.DToC( AV270TFPCTable_PolizaPolizaVigenciaHasta, 2, "/")) + "|||" + GXt_char6 + "|" + GXt_char5 + "|" + GXt_char4 + "|||";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only the three date columns (slots 0, 2 and 3) carry an upper bound, taken from the
         // Valueto entries. All other slots stay empty, which keeps the count at 12 to match the
         // other two strings.
         Ddo_grid_Filteredtextto_set = (DateTime.MinValue==AV260TFPCTable_PolizaPolizaFechaEmision_To ? "" : context.localUtil.DToC( AV260TFPCTable_PolizaPolizaFechaEmision_To, 2, "/")) + "||" + (DateTime.MinValue==AV269TFPCTable_PolizaPolizaVigenciaDesde_To ? "" : context.localUtil.DToC( AV269TFPCTable_PolizaPolizaVigenciaDesde_To, 2, "/")) + "|" + (DateTime.MinValue==AV271TFPCTable_PolizaPolizaVigenciaHasta_To ? "" : context.localUtil.DToC( AV271TFPCTable_PolizaPolizaVigenciaHasta_To, 2, "/")) + "||||||||";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}
