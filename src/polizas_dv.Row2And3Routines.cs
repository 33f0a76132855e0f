/*
 * Controls which filter inputs are visible in rows 2 and 3 of a dynamic filter panel over policy
 * fields. CleanFiltersDynamic2 and CleanFiltersDynamic3 each hide every value control in their
 * row, plus that row's operator combo. They then compare the row's selector string against a fixed
 * set of field keys and show only the matching control and the operator combo. For the three date
 * fields of row 2, an EnableDynamicFiltersInline routine then uses AV28DynamicFiltersOperator2
 * either to set the date to Gx_date or to reveal the range cells. Every change to a control field
 * here is followed by an AssignProp or AssignAttri call that sends the new value to the page.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Cryptography;
using System.Data.SqlClient;
using GeneXus.Data;
using System.Web.UI.WebControls;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Web.Services;

namespace GeneXus.Programs
{
   public partial class polizas_dv : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves row 2 showing only the input for the field chosen in AV32DynamicFiltersSelector2.
      /// It first sets Visible to 0 on all eight value controls and on
      /// cmbavDynamicfiltersoperator2. It then walks an else-if chain of StrCmp checks and sets
      /// Visible to 1 on the one match. For example, selector "PCTABLE_POLIZAMONEDACODIGO" leaves
      /// only the currency code box and the operator combo visible. A selector that matches none of
      /// the eight keys leaves the whole row hidden, including the operator combo.
      /// </summary>
      protected void CleanFiltersDynamic2( )
      {
         /* 'CLEANFILTERSDYNAMIC2' Routine */
         cmbavPctable_polizapolizaestado2.Visible = 0;
         // LTrimStr with length 5 and 0 decimals turns the numeric flag into text with no decimals
         // and no leading blanks, so the page receives "0" here and "1" in the branches below.
         AssignProp("", false, cmbavPctable_polizapolizaestado2_Internalname, "Visible", StringUtil.LTrimStr( cmbavPctable_polizapolizaestado2.Visible, 5, 0), true);
         // Hiding every control before showing one is what clears the previous choice. Without
         // this reset, a control shown for an earlier selector would stay on screen after the user
         // picks another field.
         edtavPctable_polizaapolizanumero2_Visible = 0;
         AssignProp("", false, edtavPctable_polizaapolizanumero2_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizaapolizanumero2_Visible, 5, 0), true);
         // The three date fields are hidden as whole merged tables, not single inputs. Each table
         // holds a from cell, a to cell and a middle label that the inline date routines toggle
         // separately.
         tblTablemergeddynamicfilterspctable_polizapolizafechaemision2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizafechaemision2_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizafechaemision2_Visible, 5, 0), true);
         tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde2_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde2_Visible, 5, 0), true);
         tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta2_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta2_Visible, 5, 0), true);
         edtavPctable_polizamonedacodigo2_Visible = 0;
         AssignProp("", false, edtavPctable_polizamonedacodigo2_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizamonedacodigo2_Visible, 5, 0), true);
         edtavPctable_polizacontratantecodidentificador2_Visible = 0;
         AssignProp("", false, edtavPctable_polizacontratantecodidentificador2_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantecodidentificador2_Visible, 5, 0), true);
         edtavPctable_polizacontratantenombrecompleto2_Visible = 0;
         AssignProp("", false, edtavPctable_polizacontratantenombrecompleto2_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantenombrecompleto2_Visible, 5, 0), true);
         // The operator combo is hidden along with the inputs, so it reappears only when a branch
         // below matches a known field key.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator2.Visible, 5, 0), true);
         // StrCmp returns 0 on a match. Because the checks form one else-if chain, at most one
         // field's control is made visible per call.
         if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
         {
            // The status filter is a combo box, so its Visible lives on the control object itself
            // rather than in a separate integer field like the edit boxes.
            cmbavPctable_polizapolizaestado2.Visible = 1;
            AssignProp("", false, cmbavPctable_polizapolizaestado2_Internalname, "Visible", StringUtil.LTrimStr( cmbavPctable_polizapolizaestado2.Visible, 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator2.Visible, 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
         {
            // Each non-date branch follows the same two steps: show the field's input, then show
            // the operator combo.
            edtavPctable_polizaapolizanumero2_Visible = 1;
            AssignProp("", false, edtavPctable_polizaapolizanumero2_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizaapolizanumero2_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator2.Visible, 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
         {
            // Date branches show the merged table first and then hand off to an inline routine
            // that decides which cells inside that table are visible.
            tblTablemergeddynamicfilterspctable_polizapolizafechaemision2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizafechaemision2_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizafechaemision2_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator2.Visible, 5, 0), true);
            // This call comes after the table is marked visible, so its class changes apply to
            // cells inside a container that is already shown. Its result depends on the row-2
            // operator, AV28DynamicFiltersOperator2.
            EnableDynamicFiltersInline_PolizaPolizaFechaEmision2( ) ;
            // returnInSub lets a called routine end this one early. The EnableDynamicFiltersInline
            // routines in this class never set it, so for row 2 control simply reaches the end of
            // the chain.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
         {
            tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde2_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde2_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator2.Visible, 5, 0), true);
            // Same hand-off as the emission date, but for the validity-from table and its own
            // inline routine.
            EnableDynamicFiltersInline_PolizaPolizaVigenciaDesde2( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
         {
            tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta2_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta2_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator2.Visible, 5, 0), true);
            // Same hand-off for the validity-to table. All three date branches of row 2 read the
            // same operator field.
            EnableDynamicFiltersInline_PolizaPolizaVigenciaHasta2( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
         {
            // Currency, contractor identifier and contractor name are plain edit boxes, so no
            // inline routine follows their branches.
            edtavPctable_polizamonedacodigo2_Visible = 1;
            AssignProp("", false, edtavPctable_polizamonedacodigo2_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizamonedacodigo2_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator2.Visible, 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
         {
            edtavPctable_polizacontratantecodidentificador2_Visible = 1;
            AssignProp("", false, edtavPctable_polizacontratantecodidentificador2_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantecodidentificador2_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator2.Visible, 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
         {
            edtavPctable_polizacontratantenombrecompleto2_Visible = 1;
            AssignProp("", false, edtavPctable_polizacontratantenombrecompleto2_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantenombrecompleto2_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator2.Visible, 5, 0), true);
         }
      }

      /// <summary>
      /// Sets up the row-2 emission date filter for the current operator. It first gives both range
      /// cells and the middle label the class "Invisible", then branches on
      /// AV28DynamicFiltersOperator2. Operators 0, 1 and 2 keep those parts hidden and set
      /// AV212PCTable_PolizaPolizaFechaEmision2 to Gx_date. Operator 3 clears the class on all
      /// three parts so the range shows, and leaves the date unchanged. Any other operator value
      /// leaves the parts hidden and the date as it was.
      /// </summary>
      protected void EnableDynamicFiltersInline_PolizaPolizaFechaEmision2( )
      {
         /* 'ENABLEDYNAMICFILTERSINLINE_POLIZAPOLIZAFECHAEMISION2' Routine */
         cellPctable_polizapolizafechaemision_cell2_Class = "Invisible";
         // Every call starts from this hidden state, so cells revealed by an earlier operator 3
         // are hidden again when the operator changes.
         AssignProp("", false, cellPctable_polizapolizafechaemision_cell2_Internalname, "Class", cellPctable_polizapolizafechaemision_cell2_Class, true);
         cellPctable_polizapolizafechaemision_to_cell2_Class = "Invisible";
         AssignProp("", false, cellPctable_polizapolizafechaemision_to_cell2_Internalname, "Class", cellPctable_polizapolizafechaemision_to_cell2_Class, true);
         lblPctable_polizapolizafechaemision_rangemiddletext_12_Class = "Invisible";
         AssignProp("", false, lblPctable_polizapolizafechaemision_rangemiddletext_12_Internalname, "Class", lblPctable_polizapolizafechaemision_rangemiddletext_12_Class, true);
         // Worked case: with operator 2, the first two tests fail and the third stores Gx_date.
         // With operator 3, the date is not touched and only the classes change.
         if ( AV28DynamicFiltersOperator2 == 0 )
         {
            AV212PCTable_PolizaPolizaFechaEmision2 = Gx_date;
            // AssignAttri sends the date to the page formatted with the picture "99/99/9999",
            // which gives two digits, two digits and four digits separated by slashes.
            AssignAttri("", false, "AV212PCTable_PolizaPolizaFechaEmision2", context.localUtil.Format(AV212PCTable_PolizaPolizaFechaEmision2, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator2 == 1 )
         {
            AV212PCTable_PolizaPolizaFechaEmision2 = Gx_date;
            AssignAttri("", false, "AV212PCTable_PolizaPolizaFechaEmision2", context.localUtil.Format(AV212PCTable_PolizaPolizaFechaEmision2, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator2 == 2 )
         {
            AV212PCTable_PolizaPolizaFechaEmision2 = Gx_date;
            AssignAttri("", false, "AV212PCTable_PolizaPolizaFechaEmision2", context.localUtil.Format(AV212PCTable_PolizaPolizaFechaEmision2, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator2 == 3 )
         {
            // Setting the class to an empty string removes "Invisible". This is the only path in
            // the routine that shows the to cell and the middle label.
            cellPctable_polizapolizafechaemision_cell2_Class = "";
            AssignProp("", false, cellPctable_polizapolizafechaemision_cell2_Internalname, "Class", cellPctable_polizapolizafechaemision_cell2_Class, true);
            cellPctable_polizapolizafechaemision_to_cell2_Class = "";
            AssignProp("", false, cellPctable_polizapolizafechaemision_to_cell2_Internalname, "Class", cellPctable_polizapolizafechaemision_to_cell2_Class, true);
            lblPctable_polizapolizafechaemision_rangemiddletext_12_Class = "";
            AssignProp("", false, lblPctable_polizapolizafechaemision_rangemiddletext_12_Internalname, "Class", lblPctable_polizapolizafechaemision_rangemiddletext_12_Class, true);
         }
      }

      /// <summary>
      /// Applies the emission-date pattern to the validity-from filter of row 2. It hides its two
      /// range cells and middle label, then reads AV28DynamicFiltersOperator2. For operators 0 to 2
      /// it sets AV218PCTable_PolizaPolizaVigenciaDesde2 to Gx_date; for operator 3 it reveals the
      /// range parts and leaves the date alone.
      /// </summary>
      protected void EnableDynamicFiltersInline_PolizaPolizaVigenciaDesde2( )
      {
         /* 'ENABLEDYNAMICFILTERSINLINE_POLIZAPOLIZAVIGENCIADESDE2' Routine */
         cellPctable_polizapolizavigenciadesde_cell2_Class = "Invisible";
         AssignProp("", false, cellPctable_polizapolizavigenciadesde_cell2_Internalname, "Class", cellPctable_polizapolizavigenciadesde_cell2_Class, true);
         cellPctable_polizapolizavigenciadesde_to_cell2_Class = "Invisible";
         AssignProp("", false, cellPctable_polizapolizavigenciadesde_to_cell2_Internalname, "Class", cellPctable_polizapolizavigenciadesde_to_cell2_Class, true);
         lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Class = "Invisible";
         AssignProp("", false, lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Internalname, "Class", lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Class, true);
         // This routine reads the same row-2 operator field as the other two date routines. A
         // given operator value therefore has the same effect whichever date field is selected.
         if ( AV28DynamicFiltersOperator2 == 0 )
         {
            AV218PCTable_PolizaPolizaVigenciaDesde2 = Gx_date;
            // The date is sent back with the same "99/99/9999" picture that the emission date
            // uses, so all three row-2 date inputs show one format.
            AssignAttri("", false, "AV218PCTable_PolizaPolizaVigenciaDesde2", context.localUtil.Format(AV218PCTable_PolizaPolizaVigenciaDesde2, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator2 == 1 )
         {
            AV218PCTable_PolizaPolizaVigenciaDesde2 = Gx_date;
            AssignAttri("", false, "AV218PCTable_PolizaPolizaVigenciaDesde2", context.localUtil.Format(AV218PCTable_PolizaPolizaVigenciaDesde2, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator2 == 2 )
         {
            AV218PCTable_PolizaPolizaVigenciaDesde2 = Gx_date;
            AssignAttri("", false, "AV218PCTable_PolizaPolizaVigenciaDesde2", context.localUtil.Format(AV218PCTable_PolizaPolizaVigenciaDesde2, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator2 == 3 )
         {
            // Only operator 3 reveals the to cell and middle label for this field. The other
            // operators keep a single date input.
            cellPctable_polizapolizavigenciadesde_cell2_Class = "";
            AssignProp("", false, cellPctable_polizapolizavigenciadesde_cell2_Internalname, "Class", cellPctable_polizapolizavigenciadesde_cell2_Class, true);
            cellPctable_polizapolizavigenciadesde_to_cell2_Class = "";
            AssignProp("", false, cellPctable_polizapolizavigenciadesde_to_cell2_Internalname, "Class", cellPctable_polizapolizavigenciadesde_to_cell2_Class, true);
            lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Class = "";
            AssignProp("", false, lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Internalname, "Class", lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Class, true);
         }
      }

      /// <summary>
      /// Applies the same pattern to the validity-to filter of row 2. It hides the range cells and
      /// label, then reads AV28DynamicFiltersOperator2. For operators 0 to 2 it sets
      /// AV224PCTable_PolizaPolizaVigenciaHasta2 to Gx_date; for operator 3 it clears the classes
      /// so the range parts show.
      /// </summary>
      protected void EnableDynamicFiltersInline_PolizaPolizaVigenciaHasta2( )
      {
         /* 'ENABLEDYNAMICFILTERSINLINE_POLIZAPOLIZAVIGENCIAHASTA2' Routine */
         cellPctable_polizapolizavigenciahasta_cell2_Class = "Invisible";
         AssignProp("", false, cellPctable_polizapolizavigenciahasta_cell2_Internalname, "Class", cellPctable_polizapolizavigenciahasta_cell2_Class, true);
         cellPctable_polizapolizavigenciahasta_to_cell2_Class = "Invisible";
         AssignProp("", false, cellPctable_polizapolizavigenciahasta_to_cell2_Internalname, "Class", cellPctable_polizapolizavigenciahasta_to_cell2_Class, true);
         lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Class = "Invisible";
         AssignProp("", false, lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Internalname, "Class", lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Class, true);
         // If the operator is outside 0 to 3, none of the branches runs, so the range stays hidden
         // and the stored date keeps its previous value.
         if ( AV28DynamicFiltersOperator2 == 0 )
         {
            AV224PCTable_PolizaPolizaVigenciaHasta2 = Gx_date;
            AssignAttri("", false, "AV224PCTable_PolizaPolizaVigenciaHasta2", context.localUtil.Format(AV224PCTable_PolizaPolizaVigenciaHasta2, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator2 == 1 )
         {
            AV224PCTable_PolizaPolizaVigenciaHasta2 = Gx_date;
            AssignAttri("", false, "AV224PCTable_PolizaPolizaVigenciaHasta2", context.localUtil.Format(AV224PCTable_PolizaPolizaVigenciaHasta2, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator2 == 2 )
         {
            AV224PCTable_PolizaPolizaVigenciaHasta2 = Gx_date;
            AssignAttri("", false, "AV224PCTable_PolizaPolizaVigenciaHasta2", context.localUtil.Format(AV224PCTable_PolizaPolizaVigenciaHasta2, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator2 == 3 )
         {
            // Clearing all three classes together keeps the from cell, to cell and middle label
            // shown or hidden as one unit.
            cellPctable_polizapolizavigenciahasta_cell2_Class = "";
            AssignProp("", false, cellPctable_polizapolizavigenciahasta_cell2_Internalname, "Class", cellPctable_polizapolizavigenciahasta_cell2_Class, true);
            cellPctable_polizapolizavigenciahasta_to_cell2_Class = "";
            AssignProp("", false, cellPctable_polizapolizavigenciahasta_to_cell2_Internalname, "Class", cellPctable_polizapolizavigenciahasta_to_cell2_Class, true);
            lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Class = "";
            AssignProp("", false, lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Internalname, "Class", lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Class, true);
         }
      }

      /// <summary>
      /// Does for row 3 what CleanFiltersDynamic2 does for row 2. It uses
      /// AV33DynamicFiltersSelector3, the row-3 controls and cmbavDynamicfiltersoperator3. It first
      /// hides everything, then shows the one matched field and the operator combo. It differs from
      /// row 2 only in the routines its date branches call.
      /// </summary>
      protected void CleanFiltersDynamic3( )
      {
         /* 'CLEANFILTERSDYNAMIC3' Routine */
         cmbavPctable_polizapolizaestado3.Visible = 0;
         AssignProp("", false, cmbavPctable_polizapolizaestado3_Internalname, "Visible", StringUtil.LTrimStr( cmbavPctable_polizapolizaestado3.Visible, 5, 0), true);
         // Row-3 controls are separate fields from their row-2 counterparts, so hiding them here
         // does not affect row 2.
         edtavPctable_polizaapolizanumero3_Visible = 0;
         AssignProp("", false, edtavPctable_polizaapolizanumero3_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizaapolizanumero3_Visible, 5, 0), true);
         tblTablemergeddynamicfilterspctable_polizapolizafechaemision3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizafechaemision3_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizafechaemision3_Visible, 5, 0), true);
         tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde3_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde3_Visible, 5, 0), true);
         tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta3_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta3_Visible, 5, 0), true);
         edtavPctable_polizamonedacodigo3_Visible = 0;
         AssignProp("", false, edtavPctable_polizamonedacodigo3_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizamonedacodigo3_Visible, 5, 0), true);
         edtavPctable_polizacontratantecodidentificador3_Visible = 0;
         AssignProp("", false, edtavPctable_polizacontratantecodidentificador3_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantecodidentificador3_Visible, 5, 0), true);
         edtavPctable_polizacontratantenombrecompleto3_Visible = 0;
         AssignProp("", false, edtavPctable_polizacontratantenombrecompleto3_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantenombrecompleto3_Visible, 5, 0), true);
         // As in row 2, the operator combo starts hidden and is shown only by a matching branch.
         // An unrecognised selector leaves row 3 fully hidden.
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator3.Visible, 5, 0), true);
         // Keys are compared against AV33DynamicFiltersSelector3 using the same eight key strings
         // as row 2, so both rows offer the same set of fields.
         if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
         {
            cmbavPctable_polizapolizaestado3.Visible = 1;
            AssignProp("", false, cmbavPctable_polizapolizaestado3_Internalname, "Visible", StringUtil.LTrimStr( cmbavPctable_polizapolizaestado3.Visible, 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator3.Visible, 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
         {
            // The policy number box and operator combo are the only controls made visible for this
            // key.
            edtavPctable_polizaapolizanumero3_Visible = 1;
            AssignProp("", false, edtavPctable_polizaapolizanumero3_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizaapolizanumero3_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator3.Visible, 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
         {
            // The emission-date table of row 3 is shown before the routine below runs.
            tblTablemergeddynamicfilterspctable_polizapolizafechaemision3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizafechaemision3_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizafechaemision3_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator3.Visible, 5, 0), true);
            // The date branches of this row call HideAndInitializeDynFiltersPCTable_PolizaPolizaFechaEmision, HideAndInitializeDynFiltersPCTable_PolizaPolizaVigenciaDesde and HideAndInitializeDynFiltersPCTable_PolizaPolizaVigenciaHasta. The operator value those
            // routines read is not visible here, so check that it belongs to the third row before
            // changing this call.
            HideAndInitializeDynFiltersPCTable_PolizaPolizaFechaEmision( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
         {
            // The validity-from table of row 3 is made visible first, as in the emission-date
            // branch.
            tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde3_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde3_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator3.Visible, 5, 0), true);
            HideAndInitializeDynFiltersPCTable_PolizaPolizaVigenciaDesde( ) ;
            // The early return stops this routine only if the called routine sets returnInSub. The
            // call is the last step of the branch anyway.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
         {
            // The validity-to table of row 3 is shown, followed by the operator combo.
            tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta3_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta3_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator3.Visible, 5, 0), true);
            // Hands off to the validity-to routine for row 3. Its returnInSub check mirrors the
            // other date branches.
            HideAndInitializeDynFiltersPCTable_PolizaPolizaVigenciaHasta( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
         {
            // The currency code box has no inline routine, so this branch ends after the operator
            // combo is shown.
            edtavPctable_polizamonedacodigo3_Visible = 1;
            AssignProp("", false, edtavPctable_polizamonedacodigo3_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizamonedacodigo3_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator3.Visible, 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
         {
            // The contractor identifier box is shown alone with the operator combo.
            edtavPctable_polizacontratantecodidentificador3_Visible = 1;
            AssignProp("", false, edtavPctable_polizacontratantecodidentificador3_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantecodidentificador3_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator3.Visible, 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
         {
            // The last key in the chain. A selector that matches nothing above or here ends the
            // routine with every row-3 control hidden.
            edtavPctable_polizacontratantenombrecompleto3_Visible = 1;
            AssignProp("", false, edtavPctable_polizacontratantenombrecompleto3_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantenombrecompleto3_Visible, 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator3.Visible, 5, 0), true);
         }
      }
   }
}
