/*
 * Sets up the combo boxes and checkboxes of a policy list page before they are rendered. The three
 * dynamic filter rows each get a field selector, an operator combo with the single option "Igual",
 * and a state combo. After that, the grid's per-row controls take names suffixed with the current
 * grid row index, and the order-by combo is set last. Each combo block adds its items and then,
 * only if the combo has items, runs the bound variable through getValidValue, stores the result
 * and sends it to the client with AssignAttri. Row-level values are stored without AssignAttri.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Controller;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Programs;
using Path = System.IO.Path ;
using File = System.IO.File ;
using ListDictionary = System.Collections.Generic.SortedDictionary<string,object>;
namespace GeneXus.Programs
{
	public partial class polizas_dv : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds every control from scratch on each call, so calling it twice on the same combo
      /// objects would add the items again unless the combos are cleared elsewhere.
      /// </summary>
      protected void init_web_controls( )
      {
         // The item values are fixed string codes that AV31DynamicFiltersSelector1 holds, while
         // the second argument is the label the user sees.
         cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
         cmbavDynamicfiltersselector1.WebTags = "";
         cmbavDynamicfiltersselector1.addItem("PCTABLE_POLIZAPOLIZAESTADO", "Estado", 0);
         cmbavDynamicfiltersselector1.addItem("PCTABLE_POLIZAAPOLIZANUMERO", "Póliza", 0);
         cmbavDynamicfiltersselector1.addItem("PCTABLE_POLIZAPOLIZAFECHAEMISION", "F. Emisión", 0);
         cmbavDynamicfiltersselector1.addItem("PCTABLE_POLIZAPOLIZAVIGENCIADESDE", "Vigencia desde", 0);
         cmbavDynamicfiltersselector1.addItem("PCTABLE_POLIZAPOLIZAVIGENCIAHASTA", "Vigencia hasta", 0);
         cmbavDynamicfiltersselector1.addItem("PCTABLE_POLIZAMONEDACODIGO", "Moneda", 0);
         cmbavDynamicfiltersselector1.addItem("PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR", "Rut contratante", 0);
         cmbavDynamicfiltersselector1.addItem("PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO", "Contratante", 0);
         // Stores whatever getValidValue returns for the current selector value, then publishes
         // that value under the variable's name so the client holds the same string.
         if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
         {
            AV31DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV31DynamicFiltersSelector1);
            AssignAttri("", false, "AV31DynamicFiltersSelector1", AV31DynamicFiltersSelector1);
         }
         cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
         cmbavDynamicfiltersoperator1.WebTags = "";
         cmbavDynamicfiltersoperator1.addItem("0", "Igual", 0);
         if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
         {
            // Numeric variables take a round trip through text to be matched against string item
            // keys: Str(value, 4, 0) pads to width 4 with no decimals, Trim strips the padding,
            // and Val parses the returned key back before the cast to short. For example, 0
            // becomes "   0", then "0", which matches the "Igual" item and parses back to 0.
            AV27DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0))), "."));
            // LTrimStr sends the number as unpadded text, the same shape as the item keys.
            AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
         }
         cmbavPctable_polizapolizaestado1.Name = "vPCTABLE_POLIZAPOLIZAESTADO1";
         cmbavPctable_polizapolizaestado1.WebTags = "";
         cmbavPctable_polizapolizaestado1.addItem(StringUtil.Trim( StringUtil.Str( 0, 4, 0)), "Todos", 0);
         cmbavPctable_polizapolizaestado1.addItem("1", "Vigentes", 0);
         cmbavPctable_polizapolizaestado1.addItem("2", "Vencidas", 0);
         if ( cmbavPctable_polizapolizaestado1.ItemCount > 0 )
         {
            AV205PCTable_PolizaPolizaEstado1 = (short)(NumberUtil.Val( cmbavPctable_polizapolizaestado1.getValidValue(StringUtil.Trim( StringUtil.Str( AV205PCTable_PolizaPolizaEstado1, 4, 0))), "."));
            AssignAttri("", false, "AV205PCTable_PolizaPolizaEstado1", StringUtil.LTrimStr( AV205PCTable_PolizaPolizaEstado1, 4, 0));
         }
         // Row two repeats row one's eight selector codes; the three selector lists must stay
         // identical, or a filter chosen in one row would have no matching item in another.
         cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersselector2.WebTags = "";
         cmbavDynamicfiltersselector2.addItem("PCTABLE_POLIZAPOLIZAESTADO", "Estado", 0);
         cmbavDynamicfiltersselector2.addItem("PCTABLE_POLIZAAPOLIZANUMERO", "Póliza", 0);
         cmbavDynamicfiltersselector2.addItem("PCTABLE_POLIZAPOLIZAFECHAEMISION", "F. Emisión", 0);
         cmbavDynamicfiltersselector2.addItem("PCTABLE_POLIZAPOLIZAVIGENCIADESDE", "Vigencia desde", 0);
         cmbavDynamicfiltersselector2.addItem("PCTABLE_POLIZAPOLIZAVIGENCIAHASTA", "Vigencia hasta", 0);
         cmbavDynamicfiltersselector2.addItem("PCTABLE_POLIZAMONEDACODIGO", "Moneda", 0);
         cmbavDynamicfiltersselector2.addItem("PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR", "Rut contratante", 0);
         cmbavDynamicfiltersselector2.addItem("PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO", "Contratante", 0);
         if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
         {
            // Writes the normalized value back into AV32DynamicFiltersSelector2 before it is sent
            // to the client.
            AV32DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV32DynamicFiltersSelector2);
            AssignAttri("", false, "AV32DynamicFiltersSelector2", AV32DynamicFiltersSelector2);
         }
         cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
         cmbavDynamicfiltersoperator2.WebTags = "";
         cmbavDynamicfiltersoperator2.addItem("0", "Igual", 0);
         if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
         {
            AV28DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0))), "."));
            AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
         }
         // Each filter row has its own state variable (AV205, AV206, AV207), so the rows are
         // normalized independently.
         cmbavPctable_polizapolizaestado2.Name = "vPCTABLE_POLIZAPOLIZAESTADO2";
         cmbavPctable_polizapolizaestado2.WebTags = "";
         cmbavPctable_polizapolizaestado2.addItem(StringUtil.Trim( StringUtil.Str( 0, 4, 0)), "Todos", 0);
         cmbavPctable_polizapolizaestado2.addItem("1", "Vigentes", 0);
         cmbavPctable_polizapolizaestado2.addItem("2", "Vencidas", 0);
         if ( cmbavPctable_polizapolizaestado2.ItemCount > 0 )
         {
            AV206PCTable_PolizaPolizaEstado2 = (short)(NumberUtil.Val( cmbavPctable_polizapolizaestado2.getValidValue(StringUtil.Trim( StringUtil.Str( AV206PCTable_PolizaPolizaEstado2, 4, 0))), "."));
            AssignAttri("", false, "AV206PCTable_PolizaPolizaEstado2", StringUtil.LTrimStr( AV206PCTable_PolizaPolizaEstado2, 4, 0));
         }
         // Row three follows the same selector, operator and state pattern as rows one and two.
         cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersselector3.WebTags = "";
         cmbavDynamicfiltersselector3.addItem("PCTABLE_POLIZAPOLIZAESTADO", "Estado", 0);
         cmbavDynamicfiltersselector3.addItem("PCTABLE_POLIZAAPOLIZANUMERO", "Póliza", 0);
         cmbavDynamicfiltersselector3.addItem("PCTABLE_POLIZAPOLIZAFECHAEMISION", "F. Emisión", 0);
         cmbavDynamicfiltersselector3.addItem("PCTABLE_POLIZAPOLIZAVIGENCIADESDE", "Vigencia desde", 0);
         cmbavDynamicfiltersselector3.addItem("PCTABLE_POLIZAPOLIZAVIGENCIAHASTA", "Vigencia hasta", 0);
         cmbavDynamicfiltersselector3.addItem("PCTABLE_POLIZAMONEDACODIGO", "Moneda", 0);
         cmbavDynamicfiltersselector3.addItem("PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR", "Rut contratante", 0);
         cmbavDynamicfiltersselector3.addItem("PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO", "Contratante", 0);
         if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
         {
            AV33DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV33DynamicFiltersSelector3);
            AssignAttri("", false, "AV33DynamicFiltersSelector3", AV33DynamicFiltersSelector3);
         }
         cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
         cmbavDynamicfiltersoperator3.WebTags = "";
         cmbavDynamicfiltersoperator3.addItem("0", "Igual", 0);
         if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
         {
            AV29DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0))), "."));
            AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
         }
         cmbavPctable_polizapolizaestado3.Name = "vPCTABLE_POLIZAPOLIZAESTADO3";
         cmbavPctable_polizapolizaestado3.WebTags = "";
         cmbavPctable_polizapolizaestado3.addItem(StringUtil.Trim( StringUtil.Str( 0, 4, 0)), "Todos", 0);
         cmbavPctable_polizapolizaestado3.addItem("1", "Vigentes", 0);
         cmbavPctable_polizapolizaestado3.addItem("2", "Vencidas", 0);
         if ( cmbavPctable_polizapolizaestado3.ItemCount > 0 )
         {
            AV207PCTable_PolizaPolizaEstado3 = (short)(NumberUtil.Val( cmbavPctable_polizapolizaestado3.getValidValue(StringUtil.Trim( StringUtil.Str( AV207PCTable_PolizaPolizaEstado3, 4, 0))), "."));
            AssignAttri("", false, "AV207PCTable_PolizaPolizaEstado3", StringUtil.LTrimStr( AV207PCTable_PolizaPolizaEstado3, 4, 0));
         }
         // Grid-row controls are named as a column prefix plus sGXsfl_243_idx, so each rendered
         // row gets a distinct control name. sGXsfl_243_idx must already point at the current row
         // when this runs.
         GXCCtl = "PCTABLE_POLIZAPOLIZAREASEGUROFACULTATIVO_" + sGXsfl_243_idx;
         chkPCTable_PolizaPolizaReaseguroFacultativo.Name = GXCCtl;
         chkPCTable_PolizaPolizaReaseguroFacultativo.WebTags = "";
         chkPCTable_PolizaPolizaReaseguroFacultativo.Caption = "";
         // Sends the empty caption as the TitleCaption property; the last argument is the negation
         // of bGXsfl_243_Refreshing.
         AssignProp("", false, chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname, "TitleCaption", chkPCTable_PolizaPolizaReaseguroFacultativo.Caption, !bGXsfl_243_Refreshing);
         // The checkbox's checked value is set to "0".
         chkPCTable_PolizaPolizaReaseguroFacultativo.CheckedValue = "0";
         // Reduces the stored flag to 0 or 1: NToC formats it as one character and only an exact
         // "1" keeps the value 1. For example, 1 stays 1, while 0 or 2 becomes 0. The companion
         // n591 flag is then cleared.
         A591PCTable_PolizaPolizaReaseguroFacultativo = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( A591PCTable_PolizaPolizaReaseguroFacultativo, 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n591PCTable_PolizaPolizaReaseguroFacultativo = false;
         GXCCtl = "PCTABLE_POLIZAPOLIZAESTADO_" + sGXsfl_243_idx;
         cmbPCTable_PolizaPolizaEstado.Name = GXCCtl;
         cmbPCTable_PolizaPolizaEstado.WebTags = "";
         cmbPCTable_PolizaPolizaEstado.addItem("1", "Vigente", 0);
         cmbPCTable_PolizaPolizaEstado.addItem("2", "Vencida", 0);
         if ( cmbPCTable_PolizaPolizaEstado.ItemCount > 0 )
         {
            // Uses the same text round trip as the filter combos, but stores the result only in
            // A598 and its n598 flag, without AssignAttri.
            A598PCTable_PolizaPolizaEstado = (short)(NumberUtil.Val( cmbPCTable_PolizaPolizaEstado.getValidValue(StringUtil.Trim( StringUtil.Str( A598PCTable_PolizaPolizaEstado, 4, 0))), "."));
            n598PCTable_PolizaPolizaEstado = false;
         }
         GXCCtl = "PCTABLE_POLIZAPOLIZAPARTICIPACION_" + sGXsfl_243_idx;
         cmbPCTable_PolizaPolizaParticipacion.Name = GXCCtl;
         cmbPCTable_PolizaPolizaParticipacion.WebTags = "";
         // Participation is a character code (D, L or P), so no numeric conversion is needed and
         // getValidValue receives the value directly.
         cmbPCTable_PolizaPolizaParticipacion.addItem("D", "Directa", 0);
         cmbPCTable_PolizaPolizaParticipacion.addItem("L", "Líder", 0);
         cmbPCTable_PolizaPolizaParticipacion.addItem("P", "Participante", 0);
         if ( cmbPCTable_PolizaPolizaParticipacion.ItemCount > 0 )
         {
            A595PCTable_PolizaPolizaParticipacion = cmbPCTable_PolizaPolizaParticipacion.getValidValue(A595PCTable_PolizaPolizaParticipacion);
            // The n595 flag is cleared only inside the ItemCount guard, which always passes here
            // because three items were just added.
            n595PCTable_PolizaPolizaParticipacion = false;
         }
         GXCCtl = "PCTABLE_POLIZAPOLIZARENOVACION_" + sGXsfl_243_idx;
         chkPCTable_PolizaPolizaRenovacion.Name = GXCCtl;
         chkPCTable_PolizaPolizaRenovacion.WebTags = "";
         chkPCTable_PolizaPolizaRenovacion.Caption = "";
         // Gets the same empty TitleCaption and refreshing-flag treatment as the reinsurance
         // checkbox.
         AssignProp("", false, chkPCTable_PolizaPolizaRenovacion_Internalname, "TitleCaption", chkPCTable_PolizaPolizaRenovacion.Caption, !bGXsfl_243_Refreshing);
         chkPCTable_PolizaPolizaRenovacion.CheckedValue = "0";
         // Applies the same 0-or-1 reduction to the renewal flag: only a value that formats as "1"
         // stays 1.
         A590PCTable_PolizaPolizaRenovacion = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( A590PCTable_PolizaPolizaRenovacion, 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n590PCTable_PolizaPolizaRenovacion = false;
         GXCCtl = "PCTABLE_POLIZAPOLIZACOASEGURO_" + sGXsfl_243_idx;
         chkPCTable_PolizaPolizaCoaseguro.Name = GXCCtl;
         chkPCTable_PolizaPolizaCoaseguro.WebTags = "";
         chkPCTable_PolizaPolizaCoaseguro.Caption = "";
         AssignProp("", false, chkPCTable_PolizaPolizaCoaseguro_Internalname, "TitleCaption", chkPCTable_PolizaPolizaCoaseguro.Caption, !bGXsfl_243_Refreshing);
         chkPCTable_PolizaPolizaCoaseguro.CheckedValue = "0";
         // Applies the same 0-or-1 reduction to the coinsurance flag before clearing n592.
         A592PCTable_PolizaPolizaCoaseguro = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( A592PCTable_PolizaPolizaCoaseguro, 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n592PCTable_PolizaPolizaCoaseguro = false;
         // No items are added to the order-by combo in this method, so the guarded block below
         // runs only if the combo already holds items. Otherwise AV54OrderedBy is left unchanged
         // and is not sent.
         cmbavOrderedby.Name = "vORDEREDBY";
         cmbavOrderedby.WebTags = "";
         if ( cmbavOrderedby.ItemCount > 0 )
         {
            // When items exist, AV54OrderedBy takes the same Str, Trim and Val round trip as the
            // other numeric combos.
            AV54OrderedBy = (short)(NumberUtil.Val( cmbavOrderedby.getValidValue(StringUtil.Trim( StringUtil.Str( AV54OrderedBy, 4, 0))), "."));
            AssignAttri("", false, "AV54OrderedBy", StringUtil.LTrimStr( AV54OrderedBy, 4, 0));
         }
      }

   }

}
