/*
 * Assigns a fixed internal name string to every control-name field of the polizas_dv page class,
 * one plain assignment per control. The one method here, init_default_properties, takes no input
 * and only writes fields, so it gives the same result each time it runs and calling it again is
 * harmless. The names follow a visible scheme. Fields whose names start with edtav or cmbav get a
 * string that begins with a lowercase v. The three filter rows repeat one block of controls with
 * the suffix 1, 2 or 3. Grid column fields get the bare upper-case column name. Any code that
 * reads these fields sees the names set here only after this method has run.
 */
using GeneXus.Application;
using GeneXus.Http;
using System.Security.Principal;
using log4net;
using System.Xml.Serialization;
using System.Data.Common;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Coders;
using GeneXus.Reorg;
using GeneXus.Webpanel;
using GeneXus.Web.Security;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class polizas_dv : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Nothing is read, computed or checked, so the assignments can be reordered freely. Changing
      /// a string changes the name that every use of its field will see, so a new string must stay
      /// distinct from all the others in this list. For example, the column name
      /// PCTABLE_POLIZAPOLIZAESTADO and the filter names vPCTABLE_POLIZAPOLIZAESTADO1 to 3 differ
      /// only by the v prefix and the row digit.
      /// </summary>
      protected void init_default_properties( )
      {
         // The header controls appear once on the page, so their names carry no v prefix and no
         // row digit; each string is the field name upper-cased after its lbl, btt or div prefix.
         lblTextblocktitle_Internalname = "TEXTBLOCKTITLE";
         bttBtnexport_Internalname = "BTNEXPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         // Fields that start with a capital letter, like this one, Gridpaginationbar, Popup and
         // Ddo_grid, follow the same rule: the whole field name is upper-cased and no v is added.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         // Filter row 1 starts with a prefix label, a selector combo, a middle label and an
         // operator combo. The selector and operator are cmbav fields, so they get
         // vDYNAMICFILTERSSELECTOR1 and vDYNAMICFILTERSOPERATOR1, while the two labels get plain
         // names.
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         // Each non-range value in a row comes as a pair: the input, with a v prefix and the row
         // digit, and its FILTER cell, with the row digit just before _CELL. For example,
         // vPCTABLE_POLIZAPOLIZAESTADO1 pairs with FILTER_PCTABLE_POLIZAPOLIZAESTADO1_CELL.
         cmbavPctable_polizapolizaestado1_Internalname = "vPCTABLE_POLIZAPOLIZAESTADO1";
         cellFilter_pctable_polizapolizaestado1_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAESTADO1_CELL";
         edtavPctable_polizaapolizanumero1_Internalname = "vPCTABLE_POLIZAAPOLIZANUMERO1";
         cellFilter_pctable_polizaapolizanumero1_cell_Internalname = "FILTER_PCTABLE_POLIZAAPOLIZANUMERO1_CELL";
         // Date values need eight names instead of a pair: the from input and its cell, a
         // range-middle label and its cell, the to input and its cell, a merged table, and the
         // outer FILTER cell.
         edtavPctable_polizapolizafechaemision1_Internalname = "vPCTABLE_POLIZAPOLIZAFECHAEMISION1";
         cellPctable_polizapolizafechaemision_cell1_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_CELL1";
         // The label string ends in _11 because the field name ends in _1 followed by the row
         // digit, so row 2 gets _12 and row 3 gets _13. The matching cell name instead ends in
         // _CELL plus the row digit alone.
         lblPctable_polizapolizafechaemision_rangemiddletext_11_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_RANGEMIDDLETEXT_11";
         cellPctable_polizapolizafechaemision_rangemiddletext_1_cell1_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_RANGEMIDDLETEXT_1_CELL1";
         // The to input reuses the from name with _TO inserted before the row digit, so
         // vPCTABLE_POLIZAPOLIZAFECHAEMISION1 pairs with vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO1.
         edtavPctable_polizapolizafechaemision_to1_Internalname = "vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO1";
         cellPctable_polizapolizafechaemision_to_cell1_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_TO_CELL1";
         tblTablemergeddynamicfilterspctable_polizapolizafechaemision1_Internalname = "TABLEMERGEDDYNAMICFILTERSPCTABLE_POLIZAPOLIZAFECHAEMISION1";
         cellFilter_pctable_polizapolizafechaemision1_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAFECHAEMISION1_CELL";
         // This block and the next one repeat the same eight-name date pattern; only the value
         // part of each name changes.
         edtavPctable_polizapolizavigenciadesde1_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE1";
         cellPctable_polizapolizavigenciadesde_cell1_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_CELL1";
         lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_RANGEMIDDLETEXT_11";
         cellPctable_polizapolizavigenciadesde_rangemiddletext_1_cell1_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_RANGEMIDDLETEXT_1_CELL1";
         edtavPctable_polizapolizavigenciadesde_to1_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO1";
         cellPctable_polizapolizavigenciadesde_to_cell1_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO_CELL1";
         tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde1_Internalname = "TABLEMERGEDDYNAMICFILTERSPCTABLE_POLIZAPOLIZAVIGENCIADESDE1";
         cellFilter_pctable_polizapolizavigenciadesde1_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAVIGENCIADESDE1_CELL";
         edtavPctable_polizapolizavigenciahasta1_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA1";
         cellPctable_polizapolizavigenciahasta_cell1_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_CELL1";
         lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_RANGEMIDDLETEXT_11";
         cellPctable_polizapolizavigenciahasta_rangemiddletext_1_cell1_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_RANGEMIDDLETEXT_1_CELL1";
         edtavPctable_polizapolizavigenciahasta_to1_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO1";
         cellPctable_polizapolizavigenciahasta_to_cell1_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO_CELL1";
         tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta1_Internalname = "TABLEMERGEDDYNAMICFILTERSPCTABLE_POLIZAPOLIZAVIGENCIAHASTA1";
         cellFilter_pctable_polizapolizavigenciahasta1_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAVIGENCIAHASTA1_CELL";
         // The last three values in the row are not ranges, so each again needs only an input and
         // its FILTER cell.
         edtavPctable_polizamonedacodigo1_Internalname = "vPCTABLE_POLIZAMONEDACODIGO1";
         cellFilter_pctable_polizamonedacodigo1_cell_Internalname = "FILTER_PCTABLE_POLIZAMONEDACODIGO1_CELL";
         edtavPctable_polizacontratantecodidentificador1_Internalname = "vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR1";
         cellFilter_pctable_polizacontratantecodidentificador1_cell_Internalname = "FILTER_PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR1_CELL";
         edtavPctable_polizacontratantenombrecompleto1_Internalname = "vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO1";
         cellFilter_pctable_polizacontratantenombrecompleto1_cell_Internalname = "FILTER_PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO1_CELL";
         // This merged table name for row 1 comes after all of the row's value controls and before
         // its add and remove controls.
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         // Row 1 has both an add image and a remove image, each with its own cell name. Row 2 has
         // the same, while row 3 is given only a remove image.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         // This is the last name in row 1's block; row 2 starts on the next line with the same
         // sequence.
         tblUnnamedtabledynamicfilters_1_Internalname = "UNNAMEDTABLEDYNAMICFILTERS_1";
         // Row 2 repeats the row 1 block in the same order. Every row digit changes from 1 to 2,
         // and the range label suffixes change from _11 to _12.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         cmbavPctable_polizapolizaestado2_Internalname = "vPCTABLE_POLIZAPOLIZAESTADO2";
         cellFilter_pctable_polizapolizaestado2_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAESTADO2_CELL";
         edtavPctable_polizaapolizanumero2_Internalname = "vPCTABLE_POLIZAAPOLIZANUMERO2";
         cellFilter_pctable_polizaapolizanumero2_cell_Internalname = "FILTER_PCTABLE_POLIZAAPOLIZANUMERO2_CELL";
         edtavPctable_polizapolizafechaemision2_Internalname = "vPCTABLE_POLIZAPOLIZAFECHAEMISION2";
         cellPctable_polizapolizafechaemision_cell2_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_CELL2";
         lblPctable_polizapolizafechaemision_rangemiddletext_12_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_RANGEMIDDLETEXT_12";
         cellPctable_polizapolizafechaemision_rangemiddletext_1_cell2_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_RANGEMIDDLETEXT_1_CELL2";
         edtavPctable_polizapolizafechaemision_to2_Internalname = "vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO2";
         cellPctable_polizapolizafechaemision_to_cell2_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_TO_CELL2";
         tblTablemergeddynamicfilterspctable_polizapolizafechaemision2_Internalname = "TABLEMERGEDDYNAMICFILTERSPCTABLE_POLIZAPOLIZAFECHAEMISION2";
         cellFilter_pctable_polizapolizafechaemision2_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAFECHAEMISION2_CELL";
         edtavPctable_polizapolizavigenciadesde2_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE2";
         cellPctable_polizapolizavigenciadesde_cell2_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_CELL2";
         lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_RANGEMIDDLETEXT_12";
         cellPctable_polizapolizavigenciadesde_rangemiddletext_1_cell2_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_RANGEMIDDLETEXT_1_CELL2";
         edtavPctable_polizapolizavigenciadesde_to2_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO2";
         cellPctable_polizapolizavigenciadesde_to_cell2_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO_CELL2";
         tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde2_Internalname = "TABLEMERGEDDYNAMICFILTERSPCTABLE_POLIZAPOLIZAVIGENCIADESDE2";
         cellFilter_pctable_polizapolizavigenciadesde2_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAVIGENCIADESDE2_CELL";
         edtavPctable_polizapolizavigenciahasta2_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA2";
         cellPctable_polizapolizavigenciahasta_cell2_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_CELL2";
         lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_RANGEMIDDLETEXT_12";
         cellPctable_polizapolizavigenciahasta_rangemiddletext_1_cell2_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_RANGEMIDDLETEXT_1_CELL2";
         edtavPctable_polizapolizavigenciahasta_to2_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO2";
         cellPctable_polizapolizavigenciahasta_to_cell2_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO_CELL2";
         tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta2_Internalname = "TABLEMERGEDDYNAMICFILTERSPCTABLE_POLIZAPOLIZAVIGENCIAHASTA2";
         cellFilter_pctable_polizapolizavigenciahasta2_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAVIGENCIAHASTA2_CELL";
         edtavPctable_polizamonedacodigo2_Internalname = "vPCTABLE_POLIZAMONEDACODIGO2";
         cellFilter_pctable_polizamonedacodigo2_cell_Internalname = "FILTER_PCTABLE_POLIZAMONEDACODIGO2_CELL";
         edtavPctable_polizacontratantecodidentificador2_Internalname = "vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR2";
         cellFilter_pctable_polizacontratantecodidentificador2_cell_Internalname = "FILTER_PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR2_CELL";
         edtavPctable_polizacontratantenombrecompleto2_Internalname = "vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO2";
         cellFilter_pctable_polizacontratantenombrecompleto2_cell_Internalname = "FILTER_PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO2_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblUnnamedtabledynamicfilters_2_Internalname = "UNNAMEDTABLEDYNAMICFILTERS_2";
         // Row 3 repeats the block again with the digit 3 and the range label suffix _13, as far
         // as its merged value table.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         cmbavPctable_polizapolizaestado3_Internalname = "vPCTABLE_POLIZAPOLIZAESTADO3";
         cellFilter_pctable_polizapolizaestado3_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAESTADO3_CELL";
         edtavPctable_polizaapolizanumero3_Internalname = "vPCTABLE_POLIZAAPOLIZANUMERO3";
         cellFilter_pctable_polizaapolizanumero3_cell_Internalname = "FILTER_PCTABLE_POLIZAAPOLIZANUMERO3_CELL";
         edtavPctable_polizapolizafechaemision3_Internalname = "vPCTABLE_POLIZAPOLIZAFECHAEMISION3";
         cellPctable_polizapolizafechaemision_cell3_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_CELL3";
         lblPctable_polizapolizafechaemision_rangemiddletext_13_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_RANGEMIDDLETEXT_13";
         cellPctable_polizapolizafechaemision_rangemiddletext_1_cell3_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_RANGEMIDDLETEXT_1_CELL3";
         edtavPctable_polizapolizafechaemision_to3_Internalname = "vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO3";
         cellPctable_polizapolizafechaemision_to_cell3_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_TO_CELL3";
         tblTablemergeddynamicfilterspctable_polizapolizafechaemision3_Internalname = "TABLEMERGEDDYNAMICFILTERSPCTABLE_POLIZAPOLIZAFECHAEMISION3";
         cellFilter_pctable_polizapolizafechaemision3_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAFECHAEMISION3_CELL";
         edtavPctable_polizapolizavigenciadesde3_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE3";
         cellPctable_polizapolizavigenciadesde_cell3_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_CELL3";
         lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_RANGEMIDDLETEXT_13";
         cellPctable_polizapolizavigenciadesde_rangemiddletext_1_cell3_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_RANGEMIDDLETEXT_1_CELL3";
         edtavPctable_polizapolizavigenciadesde_to3_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO3";
         cellPctable_polizapolizavigenciadesde_to_cell3_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO_CELL3";
         tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde3_Internalname = "TABLEMERGEDDYNAMICFILTERSPCTABLE_POLIZAPOLIZAVIGENCIADESDE3";
         cellFilter_pctable_polizapolizavigenciadesde3_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAVIGENCIADESDE3_CELL";
         edtavPctable_polizapolizavigenciahasta3_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA3";
         cellPctable_polizapolizavigenciahasta_cell3_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_CELL3";
         lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_RANGEMIDDLETEXT_13";
         cellPctable_polizapolizavigenciahasta_rangemiddletext_1_cell3_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_RANGEMIDDLETEXT_1_CELL3";
         edtavPctable_polizapolizavigenciahasta_to3_Internalname = "vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO3";
         cellPctable_polizapolizavigenciahasta_to_cell3_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO_CELL3";
         tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta3_Internalname = "TABLEMERGEDDYNAMICFILTERSPCTABLE_POLIZAPOLIZAVIGENCIAHASTA3";
         cellFilter_pctable_polizapolizavigenciahasta3_cell_Internalname = "FILTER_PCTABLE_POLIZAPOLIZAVIGENCIAHASTA3_CELL";
         edtavPctable_polizamonedacodigo3_Internalname = "vPCTABLE_POLIZAMONEDACODIGO3";
         cellFilter_pctable_polizamonedacodigo3_cell_Internalname = "FILTER_PCTABLE_POLIZAMONEDACODIGO3_CELL";
         edtavPctable_polizacontratantecodidentificador3_Internalname = "vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR3";
         cellFilter_pctable_polizacontratantecodidentificador3_cell_Internalname = "FILTER_PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR3_CELL";
         edtavPctable_polizacontratantenombrecompleto3_Internalname = "vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO3";
         cellFilter_pctable_polizacontratantenombrecompleto3_cell_Internalname = "FILTER_PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO3_CELL";
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         // No add image or add cell name is assigned for row 3, so after its merged value table
         // come only the remove image and its cell.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblUnnamedtabledynamicfilters_3_Internalname = "UNNAMEDTABLEDYNAMICFILTERS_3";
         // The filter tables and the header names follow all three rows. The tbl and div fields
         // take plain upper-case names with no v and no digit.
         tblTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         tblTablefilters_Internalname = "TABLEFILTERS";
         tblTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheader_Internalname = "TABLEHEADER";
         // These two grid columns are edtav fields, so their names keep the v prefix, unlike the
         // attribute columns that follow.
         edtavVisualizapoliza_Internalname = "vVISUALIZAPOLIZA";
         edtavEndosos_Internalname = "vENDOSOS";
         // Each grid column bound to an attribute is named by upper-casing the field name after
         // its edt, chk or cmb prefix, with no v and no row digit. For example,
         // edtPCTable_PolizaSesionId gives PCTABLE_POLIZASESIONID.
         edtPCTable_PolizaSesionId_Internalname = "PCTABLE_POLIZASESIONID";
         edtPCTable_PolizaSecuencia_Internalname = "PCTABLE_POLIZASECUENCIA";
         edtPCTable_PolizaCorredorId_Internalname = "PCTABLE_POLIZACORREDORID";
         edtPCTable_PolizaPolizaFechaEmision_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION";
         edtPCTable_PolizaaPolizaNumero_Internalname = "PCTABLE_POLIZAAPOLIZANUMERO";
         edtPCTable_PolizaPolizaVigenciaDesde_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE";
         edtPCTable_PolizaPolizaVigenciaHasta_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA";
         // Check box (chk) and combo (cmb) columns use the same rule as text columns; only the
         // field prefix marks the control kind, and it never reaches the string.
         chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname = "PCTABLE_POLIZAPOLIZAREASEGUROFACULTATIVO";
         // This column name shares its text with the filter inputs vPCTABLE_POLIZAPOLIZAESTADO1 to
         // 3; only the v prefix and the row digit keep them apart.
         cmbPCTable_PolizaPolizaEstado_Internalname = "PCTABLE_POLIZAPOLIZAESTADO";
         edtPCTable_PolizaContratanteCodIdentificador_Internalname = "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR";
         edtPCTable_PolizaContratanteNombreCompleto_Internalname = "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO";
         edtPCTable_PolizaMonedaCodigo_Internalname = "PCTABLE_POLIZAMONEDACODIGO";
         cmbPCTable_PolizaPolizaParticipacion_Internalname = "PCTABLE_POLIZAPOLIZAPARTICIPACION";
         chkPCTable_PolizaPolizaRenovacion_Internalname = "PCTABLE_POLIZAPOLIZARENOVACION";
         chkPCTable_PolizaPolizaCoaseguro_Internalname = "PCTABLE_POLIZAPOLIZACOASEGURO";
         // The pagination bar and its div get plain upper-case names.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         lblTxtscript_Internalname = "TXTSCRIPT";
         // The ordering combo is a cmbav field and so gets vORDEREDBY. Further down,
         // edtavOrdereddsc likewise gets vORDEREDDSC.
         cmbavOrderedby_Internalname = "vORDEREDBY";
         tblUnnamedtable1_Internalname = "UNNAMEDTABLE1";
         // Popup, like the other capitalized fields, gets its name upper-cased with no prefix
         // removed.
         Popup_Internalname = "POPUP";
         divTablemain_Internalname = "TABLEMAIN";
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         // Both Ddo_grid and Ddo_gridcolumnsselector are named by upper-casing the whole field
         // name.
         Ddo_grid_Internalname = "DDO_GRID";
         edtavOrdereddsc_Internalname = "vORDEREDDSC";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         // Each of the three date columns gets three names here: an aux date input, a second input
         // with the same text plus TO, and a div whose name ends in AUXDATES. The two inputs carry
         // the v prefix and the div does not.
         edtavDdo_pctable_polizapolizafechaemisionauxdate_Internalname = "vDDO_PCTABLE_POLIZAPOLIZAFECHAEMISIONAUXDATE";
         edtavDdo_pctable_polizapolizafechaemisionauxdateto_Internalname = "vDDO_PCTABLE_POLIZAPOLIZAFECHAEMISIONAUXDATETO";
         divDdo_pctable_polizapolizafechaemisionauxdates_Internalname = "DDO_PCTABLE_POLIZAPOLIZAFECHAEMISIONAUXDATES";
         edtavDdo_pctable_polizapolizavigenciadesdeauxdate_Internalname = "vDDO_PCTABLE_POLIZAPOLIZAVIGENCIADESDEAUXDATE";
         edtavDdo_pctable_polizapolizavigenciadesdeauxdateto_Internalname = "vDDO_PCTABLE_POLIZAPOLIZAVIGENCIADESDEAUXDATETO";
         divDdo_pctable_polizapolizavigenciadesdeauxdates_Internalname = "DDO_PCTABLE_POLIZAPOLIZAVIGENCIADESDEAUXDATES";
         edtavDdo_pctable_polizapolizavigenciahastaauxdate_Internalname = "vDDO_PCTABLE_POLIZAPOLIZAVIGENCIAHASTAAUXDATE";
         edtavDdo_pctable_polizapolizavigenciahastaauxdateto_Internalname = "vDDO_PCTABLE_POLIZAPOLIZAVIGENCIAHASTAAUXDATETO";
         divDdo_pctable_polizapolizavigenciahastaauxdates_Internalname = "DDO_PCTABLE_POLIZAPOLIZAVIGENCIAHASTAAUXDATES";
         // The last div names are plain upper-case strings.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // Form is not a name field of its own. This line writes into the Form object's
         // Internalname member, so Form must already be non-null when the method runs.
         Form.Internalname = "FORM";
         // The grid gets the plain name GRID; the sub prefix of the field does not appear in the
         // string.
         subGrid_Internalname = "GRID";
      }
   }
}
