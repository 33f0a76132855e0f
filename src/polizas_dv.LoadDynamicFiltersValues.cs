/*
 * Restores the three dynamic filter rows of a policy list page from a saved grid state and sends
 * each restored value to the client. The routine reads up to three entries from the grid state's
 * dynamic filter collection and sets one row's variables from each. Each row's selector string
 * picks which typed variables receive the stored operator and value, and dates also receive an
 * upper bound. A per-row helper runs after each row is loaded, and it can stop the routine through
 * the shared returnInSub flag. For two or more rows, the routine also builds an inline script in a
 * label caption that shows the extra rows and sets each row's add and remove icons.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus;
using GeneXus.Datasets;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class polizas_dv : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs row by row in a fixed order: it resets the icons, loads row 1, and calls
      /// EnableDisableFilters; then it loads row 2 and calls CleanFiltersDynamic2; then it loads
      /// row 3 and calls CleanFiltersDynamic3. Each later row runs only when the collection holds
      /// that many entries. Only the variables that belong to the chosen selector are written.
      /// Variables for the other selectors keep whatever values they already held, so any clearing
      /// must be done before this routine or by the helpers.
      /// </summary>
      protected void LoadDynamicFiltersValues( )
      {
         /* 'LOADDYNAMICFILTERSVALUES' Routine */
         imgAdddynamicfilters1_Visible = 1;
         // Every AssignProp call copies a control's server-side property to the client, so the
         // field and its AssignProp call must change together. These four lines set the default
         // icons for a single visible row: add is shown and remove is hidden on rows 1 and 2.
         // Later branches reverse these defaults when a following row exists.
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( imgAdddynamicfilters1_Visible, 5, 0), true);
         imgRemovedynamicfilters1_Visible = 0;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( imgRemovedynamicfilters1_Visible, 5, 0), true);
         imgAdddynamicfilters2_Visible = 1;
         AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( imgAdddynamicfilters2_Visible, 5, 0), true);
         imgRemovedynamicfilters2_Visible = 0;
         AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( imgRemovedynamicfilters2_Visible, 5, 0), true);
         // An empty collection skips all loading, and the routine only reaches the removal check
         // at its end. In that case the label caption is not rebuilt and keeps its previous value.
         if ( AV40GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            // The collection is read with 1-based indexes. Item(1), Item(2) and Item(3) are each
            // guarded by a Count of at least 1, 2 and 3, so no index beyond Count is read.
            AV41GridStateDynamicFilter = AV40GridState.gxTpr_Dynamicfilters.Item(1);
            // The selector is stored and sent to the client before its value is checked. An
            // unknown selector therefore still shows on the page, but it loads no operator or
            // value.
            AV31DynamicFiltersSelector1 = AV41GridStateDynamicFilter.gxTpr_Selected;
            AssignAttri("", false, "AV31DynamicFiltersSelector1", AV31DynamicFiltersSelector1);
            // StrCmp equal to zero means an exact match against the fixed selector keys. A key
            // with different case or extra spaces falls through every branch, and the operator and
            // values stay unchanged.
            if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
            {
               // The operator is read here, inside each matched branch, not once before the
               // checks. If the selector matches no key, AV27DynamicFiltersOperator1 keeps its
               // prior value.
               AV27DynamicFiltersOperator1 = AV41GridStateDynamicFilter.gxTpr_Operator;
               // LTrimStr renders the number in a width of 4 with 0 decimals and trims leading
               // spaces, so an operator of 1 is sent as "1".
               AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
               // The stored value is text. It is parsed with "." as the decimal separator and then
               // cast to short, so a stored "3" sets the state variable to 3.
               AV205PCTable_PolizaPolizaEstado1 = (short)(NumberUtil.Val( AV41GridStateDynamicFilter.gxTpr_Value, "."));
               AssignAttri("", false, "AV205PCTable_PolizaPolizaEstado1", StringUtil.LTrimStr( AV205PCTable_PolizaPolizaEstado1, 4, 0));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               AV27DynamicFiltersOperator1 = AV41GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
               // Text filters such as this one copy the stored value as is, with no parsing or
               // trimming.
               AV193PCTable_PolizaaPolizaNumero1 = AV41GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV193PCTable_PolizaaPolizaNumero1", AV193PCTable_PolizaaPolizaNumero1);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
            {
               AV27DynamicFiltersOperator1 = AV41GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
               // Date filters read Value as the lower bound and Valueto as the upper bound. Both
               // are converted by CToD in mode 2, and each is sent to the client formatted with
               // the "99/99/9999" picture.
               AV211PCTable_PolizaPolizaFechaEmision1 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Value, 2);
               AssignAttri("", false, "AV211PCTable_PolizaPolizaFechaEmision1", context.localUtil.Format(AV211PCTable_PolizaPolizaFechaEmision1, "99/99/9999"));
               // The upper bound is set even when Valueto is empty. The result then depends on how
               // CToD handles empty text.
               AV208PCTable_PolizaPolizaFechaEmision_To1 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV208PCTable_PolizaPolizaFechaEmision_To1", context.localUtil.Format(AV208PCTable_PolizaPolizaFechaEmision_To1, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
            {
               AV27DynamicFiltersOperator1 = AV41GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
               // Same lower and upper bound handling as the issue date filter, applied to the
               // validity start date.
               AV217PCTable_PolizaPolizaVigenciaDesde1 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Value, 2);
               AssignAttri("", false, "AV217PCTable_PolizaPolizaVigenciaDesde1", context.localUtil.Format(AV217PCTable_PolizaPolizaVigenciaDesde1, "99/99/9999"));
               AV214PCTable_PolizaPolizaVigenciaDesde_To1 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV214PCTable_PolizaPolizaVigenciaDesde_To1", context.localUtil.Format(AV214PCTable_PolizaPolizaVigenciaDesde_To1, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
            {
               AV27DynamicFiltersOperator1 = AV41GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
               // Same range handling again, applied to the validity end date.
               AV223PCTable_PolizaPolizaVigenciaHasta1 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Value, 2);
               AssignAttri("", false, "AV223PCTable_PolizaPolizaVigenciaHasta1", context.localUtil.Format(AV223PCTable_PolizaPolizaVigenciaHasta1, "99/99/9999"));
               AV220PCTable_PolizaPolizaVigenciaHasta_To1 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV220PCTable_PolizaPolizaVigenciaHasta_To1", context.localUtil.Format(AV220PCTable_PolizaPolizaVigenciaHasta_To1, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
            {
               AV27DynamicFiltersOperator1 = AV41GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
               // The currency code is copied as text without any conversion.
               AV202PCTable_PolizaMonedaCodigo1 = AV41GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV202PCTable_PolizaMonedaCodigo1", AV202PCTable_PolizaMonedaCodigo1);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
            {
               AV27DynamicFiltersOperator1 = AV41GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
               // The contracting party identifier is kept as text, so any leading zeros in the
               // stored value survive.
               AV196PCTable_PolizaContratanteCodIdentificador1 = AV41GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV196PCTable_PolizaContratanteCodIdentificador1", AV196PCTable_PolizaContratanteCodIdentificador1);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
            {
               AV27DynamicFiltersOperator1 = AV41GridStateDynamicFilter.gxTpr_Operator;
               AssignAttri("", false, "AV27DynamicFiltersOperator1", StringUtil.LTrimStr( AV27DynamicFiltersOperator1, 4, 0));
               // The full name filter copies the stored text unchanged, like the other text
               // selectors.
               AV199PCTable_PolizaContratanteNombreCompleto1 = AV41GridStateDynamicFilter.gxTpr_Value;
               AssignAttri("", false, "AV199PCTable_PolizaContratanteNombreCompleto1", AV199PCTable_PolizaContratanteNombreCompleto1);
            }
            // EnableDisableFilters runs after the first row's values are set. Any code that depends on those
            // values must keep this order. It can set returnInSub to stop the rest of the routine.
            EnableDisableFilters ();
            if (returnInSub) return;
            // A second row exists only when the collection holds at least two entries. Everything
            // that follows in this block prepares row 2 and the script that shows it.
            if ( AV40GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               // The caption is reset here, not appended to. A script left over from an earlier
               // call is replaced, and the opening of a jQuery document ready handler is started.
               lblJsdynamicfilters_Caption = "<script type=\"text/javascript\">$(document).ready(function() {";
               AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
               // %1 is replaced with the dynamic filter table's internal name. For a table named T
               // the result is "WWPDynFilterShow_AL('T', 2, 0);", which asks the page to show row
               // 2.
               lblJsdynamicfilters_Caption = lblJsdynamicfilters_Caption + StringUtil.Format( "WWPDynFilterShow_AL('%1', 2, 0);", tblTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
               AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
               // Row 1 is no longer the last row. Its add icon is hidden and its remove icon is
               // shown, which reverses the defaults set at the start.
               imgAdddynamicfilters1_Visible = 0;
               AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( imgAdddynamicfilters1_Visible, 5, 0), true);
               imgRemovedynamicfilters1_Visible = 1;
               AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( imgRemovedynamicfilters1_Visible, 5, 0), true);
               // This flag marks row 2 as active and is sent to the client. It is set only here
               // and is not reset to false in this routine.
               AV24DynamicFiltersEnabled2 = true;
               AssignAttri("", false, "AV24DynamicFiltersEnabled2", AV24DynamicFiltersEnabled2);
               // The same AV41GridStateDynamicFilter variable now holds entry 2. Row 1 must be
               // fully loaded before this line, because its reference is overwritten.
               AV41GridStateDynamicFilter = AV40GridState.gxTpr_Dynamicfilters.Item(2);
               AV32DynamicFiltersSelector2 = AV41GridStateDynamicFilter.gxTpr_Selected;
               AssignAttri("", false, "AV32DynamicFiltersSelector2", AV32DynamicFiltersSelector2);
               // Row 2 uses the same selector keys and the same parsing as row 1, but writes to
               // the variables that end in 2.
               if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
               {
                  AV28DynamicFiltersOperator2 = AV41GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
                  // Same numeric parsing as row 1: the text is read with a "." separator and cast
                  // to short.
                  AV206PCTable_PolizaPolizaEstado2 = (short)(NumberUtil.Val( AV41GridStateDynamicFilter.gxTpr_Value, "."));
                  AssignAttri("", false, "AV206PCTable_PolizaPolizaEstado2", StringUtil.LTrimStr( AV206PCTable_PolizaPolizaEstado2, 4, 0));
               }
               else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
               {
                  AV28DynamicFiltersOperator2 = AV41GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
                  AV194PCTable_PolizaaPolizaNumero2 = AV41GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV194PCTable_PolizaaPolizaNumero2", AV194PCTable_PolizaaPolizaNumero2);
               }
               else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
               {
                  AV28DynamicFiltersOperator2 = AV41GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
                  // Row 2 date range: the lower bound comes from Value and the upper bound from
                  // Valueto, in the same format as row 1.
                  AV212PCTable_PolizaPolizaFechaEmision2 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Value, 2);
                  AssignAttri("", false, "AV212PCTable_PolizaPolizaFechaEmision2", context.localUtil.Format(AV212PCTable_PolizaPolizaFechaEmision2, "99/99/9999"));
                  AV209PCTable_PolizaPolizaFechaEmision_To2 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Valueto, 2);
                  AssignAttri("", false, "AV209PCTable_PolizaPolizaFechaEmision_To2", context.localUtil.Format(AV209PCTable_PolizaPolizaFechaEmision_To2, "99/99/9999"));
               }
               else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
               {
                  AV28DynamicFiltersOperator2 = AV41GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
                  AV218PCTable_PolizaPolizaVigenciaDesde2 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Value, 2);
                  AssignAttri("", false, "AV218PCTable_PolizaPolizaVigenciaDesde2", context.localUtil.Format(AV218PCTable_PolizaPolizaVigenciaDesde2, "99/99/9999"));
                  AV215PCTable_PolizaPolizaVigenciaDesde_To2 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Valueto, 2);
                  AssignAttri("", false, "AV215PCTable_PolizaPolizaVigenciaDesde_To2", context.localUtil.Format(AV215PCTable_PolizaPolizaVigenciaDesde_To2, "99/99/9999"));
               }
               else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
               {
                  AV28DynamicFiltersOperator2 = AV41GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
                  AV224PCTable_PolizaPolizaVigenciaHasta2 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Value, 2);
                  AssignAttri("", false, "AV224PCTable_PolizaPolizaVigenciaHasta2", context.localUtil.Format(AV224PCTable_PolizaPolizaVigenciaHasta2, "99/99/9999"));
                  AV221PCTable_PolizaPolizaVigenciaHasta_To2 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Valueto, 2);
                  AssignAttri("", false, "AV221PCTable_PolizaPolizaVigenciaHasta_To2", context.localUtil.Format(AV221PCTable_PolizaPolizaVigenciaHasta_To2, "99/99/9999"));
               }
               else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
               {
                  AV28DynamicFiltersOperator2 = AV41GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
                  // Text selectors for row 2 copy Value as is, the same as in row 1.
                  AV203PCTable_PolizaMonedaCodigo2 = AV41GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV203PCTable_PolizaMonedaCodigo2", AV203PCTable_PolizaMonedaCodigo2);
               }
               else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
               {
                  AV28DynamicFiltersOperator2 = AV41GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
                  AV197PCTable_PolizaContratanteCodIdentificador2 = AV41GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV197PCTable_PolizaContratanteCodIdentificador2", AV197PCTable_PolizaContratanteCodIdentificador2);
               }
               else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
               {
                  AV28DynamicFiltersOperator2 = AV41GridStateDynamicFilter.gxTpr_Operator;
                  AssignAttri("", false, "AV28DynamicFiltersOperator2", StringUtil.LTrimStr( AV28DynamicFiltersOperator2, 4, 0));
                  AV200PCTable_PolizaContratanteNombreCompleto2 = AV41GridStateDynamicFilter.gxTpr_Value;
                  AssignAttri("", false, "AV200PCTable_PolizaContratanteNombreCompleto2", AV200PCTable_PolizaContratanteNombreCompleto2);
               }
               // CleanFiltersDynamic2 plays the same role for row 2 that EnableDisableFilters plays for row 1. Its early return
               // also leaves the script without the closing "});</script>".
               CleanFiltersDynamic2 ();
               if (returnInSub) return;
               // Row 3 is the last row this routine handles. Any entries after the third in the
               // collection are ignored.
               if ( AV40GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  // Appends a call for row 3 to the script already opened for row 2. The script is
                  // not reset here, so the row 2 call stays before it.
                  lblJsdynamicfilters_Caption = lblJsdynamicfilters_Caption + StringUtil.Format( "WWPDynFilterShow_AL('%1', 3, 0);", tblTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
                  AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
                  // Row 2 now has a row after it, so its add icon is hidden and its remove icon is
                  // shown, the same swap made for row 1 above.
                  imgAdddynamicfilters2_Visible = 0;
                  AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( imgAdddynamicfilters2_Visible, 5, 0), true);
                  imgRemovedynamicfilters2_Visible = 1;
                  AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( imgRemovedynamicfilters2_Visible, 5, 0), true);
                  // Marks row 3 as active on the client. Like the row 2 flag, it is only ever set
                  // to true in this routine.
                  AV25DynamicFiltersEnabled3 = true;
                  AssignAttri("", false, "AV25DynamicFiltersEnabled3", AV25DynamicFiltersEnabled3);
                  // Overwrites the shared entry variable a second time. Row 2's values are already
                  // stored in their own variables, so nothing from row 2 is lost.
                  AV41GridStateDynamicFilter = AV40GridState.gxTpr_Dynamicfilters.Item(3);
                  AV33DynamicFiltersSelector3 = AV41GridStateDynamicFilter.gxTpr_Selected;
                  AssignAttri("", false, "AV33DynamicFiltersSelector3", AV33DynamicFiltersSelector3);
                  // Row 3 matches the same selector keys and writes to the variables that end in
                  // 3.
                  if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
                  {
                     AV29DynamicFiltersOperator3 = AV41GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
                     AV207PCTable_PolizaPolizaEstado3 = (short)(NumberUtil.Val( AV41GridStateDynamicFilter.gxTpr_Value, "."));
                     AssignAttri("", false, "AV207PCTable_PolizaPolizaEstado3", StringUtil.LTrimStr( AV207PCTable_PolizaPolizaEstado3, 4, 0));
                  }
                  else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
                  {
                     AV29DynamicFiltersOperator3 = AV41GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
                     AV195PCTable_PolizaaPolizaNumero3 = AV41GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV195PCTable_PolizaaPolizaNumero3", AV195PCTable_PolizaaPolizaNumero3);
                  }
                  else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
                  {
                     AV29DynamicFiltersOperator3 = AV41GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
                     // Row 3 date range, using the same CToD mode and display format as rows 1 and
                     // 2.
                     AV213PCTable_PolizaPolizaFechaEmision3 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Value, 2);
                     AssignAttri("", false, "AV213PCTable_PolizaPolizaFechaEmision3", context.localUtil.Format(AV213PCTable_PolizaPolizaFechaEmision3, "99/99/9999"));
                     AV210PCTable_PolizaPolizaFechaEmision_To3 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Valueto, 2);
                     AssignAttri("", false, "AV210PCTable_PolizaPolizaFechaEmision_To3", context.localUtil.Format(AV210PCTable_PolizaPolizaFechaEmision_To3, "99/99/9999"));
                  }
                  else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
                  {
                     AV29DynamicFiltersOperator3 = AV41GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
                     AV219PCTable_PolizaPolizaVigenciaDesde3 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Value, 2);
                     AssignAttri("", false, "AV219PCTable_PolizaPolizaVigenciaDesde3", context.localUtil.Format(AV219PCTable_PolizaPolizaVigenciaDesde3, "99/99/9999"));
                     AV216PCTable_PolizaPolizaVigenciaDesde_To3 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Valueto, 2);
                     AssignAttri("", false, "AV216PCTable_PolizaPolizaVigenciaDesde_To3", context.localUtil.Format(AV216PCTable_PolizaPolizaVigenciaDesde_To3, "99/99/9999"));
                  }
                  else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
                  {
                     AV29DynamicFiltersOperator3 = AV41GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
                     AV225PCTable_PolizaPolizaVigenciaHasta3 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Value, 2);
                     AssignAttri("", false, "AV225PCTable_PolizaPolizaVigenciaHasta3", context.localUtil.Format(AV225PCTable_PolizaPolizaVigenciaHasta3, "99/99/9999"));
                     AV222PCTable_PolizaPolizaVigenciaHasta_To3 = context.localUtil.CToD( AV41GridStateDynamicFilter.gxTpr_Valueto, 2);
                     AssignAttri("", false, "AV222PCTable_PolizaPolizaVigenciaHasta_To3", context.localUtil.Format(AV222PCTable_PolizaPolizaVigenciaHasta_To3, "99/99/9999"));
                  }
                  else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
                  {
                     AV29DynamicFiltersOperator3 = AV41GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
                     AV204PCTable_PolizaMonedaCodigo3 = AV41GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV204PCTable_PolizaMonedaCodigo3", AV204PCTable_PolizaMonedaCodigo3);
                  }
                  else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
                  {
                     AV29DynamicFiltersOperator3 = AV41GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
                     AV198PCTable_PolizaContratanteCodIdentificador3 = AV41GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV198PCTable_PolizaContratanteCodIdentificador3", AV198PCTable_PolizaContratanteCodIdentificador3);
                  }
                  else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
                  {
                     AV29DynamicFiltersOperator3 = AV41GridStateDynamicFilter.gxTpr_Operator;
                     AssignAttri("", false, "AV29DynamicFiltersOperator3", StringUtil.LTrimStr( AV29DynamicFiltersOperator3, 4, 0));
                     AV201PCTable_PolizaContratanteNombreCompleto3 = AV41GridStateDynamicFilter.gxTpr_Value;
                     AssignAttri("", false, "AV201PCTable_PolizaContratanteNombreCompleto3", AV201PCTable_PolizaContratanteNombreCompleto3);
                  }
                  // An early return from CleanFiltersDynamic3 likewise leaves the script caption unterminated.
                  CleanFiltersDynamic3 ();
                  if (returnInSub) return;
               }
               // The handler is closed for both two rows and three rows, because this line sits
               // outside the row 3 block. With exactly two entries, the script holds the opening
               // and one row 2 call.
               lblJsdynamicfilters_Caption = lblJsdynamicfilters_Caption + "});</script>";
               AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
            }
         }
         // This check runs last and is reached unless a helper returned early. When filters are
         // being removed, it clears the caption set above, so no show-row script is sent.
         if ( AV30DynamicFiltersRemoving )
         {
            // Setting the caption to an empty string clears the label on the client. This throws
            // away any script built earlier in this call.
            lblJsdynamicfilters_Caption = "";
            AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
         }
      }
   }
}
