/*
 * Routines of the polizas_dv web panel that keep the client-side grid and filter controls in step
 * with server variables. SetDdoSortedStatus packs the current order into a text the grid dropdown
 * reads, and InitWrkColumnsSelector builds a twelve-column selector and then overlays any saved
 * user state. EnableDisableFilters reads the shared AV31DynamicFiltersSelector1 and shows only the
 * controls for that filter. For the three date filters it hands off to a sub-routine, which uses
 * AV27DynamicFiltersOperator1 to choose between a single date reset to Gx_date and a visible
 * from/to range. Each property change is set on the field first and then pushed to the client with
 * AssignProp or AssignAttri, so the two stay equal.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Grids;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Printer;
using GeneXus.Storage;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class polizas_dv : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the "order:direction" text the grid dropdown expects. Str(value, 4, 0) yields a
		/// four-character, left-padded number, and Trim removes the padding. For example,
		/// AV54OrderedBy = 3 with AV56OrderedDsc = true gives "3:DSC", and with false it gives
		/// "3:ASC".
		/// </summary>
		protected void SetDdoSortedStatus( )
		{
			/* 'SETDDOSORTEDSTATUS' Routine */
			Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( AV54OrderedBy, 4, 0)) + ":" + (AV56OrderedDsc ? "DSC" : "ASC");
			// Sending the property is what updates the browser; assigning Ddo_grid_Sortedstatus
			// alone changes only the server-side field.
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SortedStatus", Ddo_grid_Sortedstatus);
		}

		/// <summary>
		/// Rebuilds the working columns selector from scratch and then applies the user's stored
		/// layout on top of it. The selector therefore always starts with the same twelve columns
		/// in a fixed order, and only a non-blank saved value can change them.
		/// </summary>
		protected void InitWrkColumnsSelector( )
		{
			/* 'INITWRKCOLUMNSSELECTOR' Routine */
			AV7ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Each call passes the selector by reference and appends one column title with the
			// flag true. The order of these twelve calls is the default column order.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Fecha Emision",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Póliza",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Vigencia Desde",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Vigencia Hasta",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Reaseguro facultativo",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Estado",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Rut Contratante",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Contratante",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Moneda",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Participación",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Renovación",  true);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV7ColumnsSelector,  "Coaseguro",  true);
			// The saved value is looked up under the fixed key "polizas_dvColumnsSelector". If the
			// key name changes, previously stored layouts are no longer found.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "polizas_dvColumnsSelector", out  AV162UserCustomValue) ;
			// RTrim before the emptiness test means a value of only trailing spaces counts as
			// empty. In that case the defaults built above stay unchanged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162UserCustomValue)) )
			{
				// The saved text is parsed as XML into the auxiliary selector using the element
				// name "WWPColumnsSelector" and the namespace "PortalCorredores".
				// AV7ColumnsSelector itself is never overwritten directly by the stored data.
				AV8ColumnsSelectorAux.FromXml(AV162UserCustomValue, null, "WWPColumnsSelector", "PortalCorredores");
				// Both selectors are passed by reference. The stored layout in
				// AV8ColumnsSelectorAux is merged into the freshly built AV7ColumnsSelector
				// instead of replacing it, so columns added in code still appear.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context).execute(  ref  AV8ColumnsSelectorAux,  ref  AV7ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Makes the first dynamic filter row show only the input that matches
		/// AV31DynamicFiltersSelector1. The routine first hides all eight value controls and the
		/// operator combo, then re-shows one value control and the operator combo in the matching
		/// branch. If the selector matches none of the eight names, every control, including the
		/// operator combo, stays hidden.
		/// </summary>
		protected void EnableDisableFilters( )
		{
			/* 'ENABLEDISABLEFILTERS' Routine */
			cmbavPctable_polizapolizaestado1.Visible = 0;
			// LTrimStr(value, 5, 0) turns the numeric flag into "0" or "1" without padding, which
			// is the text sent as the client "Visible" property.
			AssignProp("", false, cmbavPctable_polizapolizaestado1_Internalname, "Visible", StringUtil.LTrimStr( cmbavPctable_polizapolizaestado1.Visible, 5, 0), true);
			edtavPctable_polizaapolizanumero1_Visible = 0;
			AssignProp("", false, edtavPctable_polizaapolizanumero1_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizaapolizanumero1_Visible, 5, 0), true);
			// For the three date filters the whole merged table holding the range inputs is
			// hidden, not a single edit field.
			tblTablemergeddynamicfilterspctable_polizapolizafechaemision1_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizafechaemision1_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizafechaemision1_Visible, 5, 0), true);
			tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde1_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde1_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde1_Visible, 5, 0), true);
			tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta1_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta1_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta1_Visible, 5, 0), true);
			edtavPctable_polizamonedacodigo1_Visible = 0;
			AssignProp("", false, edtavPctable_polizamonedacodigo1_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizamonedacodigo1_Visible, 5, 0), true);
			edtavPctable_polizacontratantecodidentificador1_Visible = 0;
			AssignProp("", false, edtavPctable_polizacontratantecodidentificador1_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantecodidentificador1_Visible, 5, 0), true);
			edtavPctable_polizacontratantenombrecompleto1_Visible = 0;
			AssignProp("", false, edtavPctable_polizacontratantenombrecompleto1_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantenombrecompleto1_Visible, 5, 0), true);
			// The operator combo is hidden together with the value controls, so it only becomes
			// visible again through one of the branches below.
			cmbavDynamicfiltersoperator1.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator1.Visible, 5, 0), true);
			// Selector values are compared as exact strings with StrCmp, so any difference in case
			// or spelling falls through every branch and leaves the row hidden.
			if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
			{
				cmbavPctable_polizapolizaestado1.Visible = 1;
				AssignProp("", false, cmbavPctable_polizapolizaestado1_Internalname, "Visible", StringUtil.LTrimStr( cmbavPctable_polizapolizaestado1.Visible, 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator1.Visible, 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
			{
				edtavPctable_polizaapolizanumero1_Visible = 1;
				AssignProp("", false, edtavPctable_polizaapolizanumero1_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizaapolizanumero1_Visible, 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator1.Visible, 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
			{
				// Showing the merged table is not enough on its own, because the range cells
				// inside it keep their own "Invisible" class until the sub-routine below updates
				// them.
				tblTablemergeddynamicfilterspctable_polizapolizafechaemision1_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizafechaemision1_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizafechaemision1_Visible, 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator1.Visible, 5, 0), true);
				// Called only after the table and operator are visible. The sub-routine depends on
				// AV27DynamicFiltersOperator1 to decide whether the range cells show or the date
				// is reset.
				EnableDisablePCTable_PolizaPolizaFechaEmisionFilters ();
				// If the sub-routine has set returnInSub, the rest of this routine is skipped.
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
			{
				tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde1_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde1_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde1_Visible, 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator1.Visible, 5, 0), true);
				// Same hand-off as for the issue date, applied to the "vigencia desde" range
				// controls.
				EnableDisablePCTable_PolizaPolizaVigenciaDesdeFilters ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
			{
				tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta1_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta1_Internalname, "Visible", StringUtil.LTrimStr( tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta1_Visible, 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator1.Visible, 5, 0), true);
				// Same hand-off again, here for the "vigencia hasta" range controls.
				EnableDisablePCTable_PolizaPolizaVigenciaHastaFilters ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
			{
				// The currency, identifier and full-name filters use plain edit fields and have no
				// sub-routine, so only the field and operator visibility change.
				edtavPctable_polizamonedacodigo1_Visible = 1;
				AssignProp("", false, edtavPctable_polizamonedacodigo1_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizamonedacodigo1_Visible, 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator1.Visible, 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
			{
				edtavPctable_polizacontratantecodidentificador1_Visible = 1;
				AssignProp("", false, edtavPctable_polizacontratantecodidentificador1_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantecodidentificador1_Visible, 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator1.Visible, 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
			{
				edtavPctable_polizacontratantenombrecompleto1_Visible = 1;
				AssignProp("", false, edtavPctable_polizacontratantenombrecompleto1_Internalname, "Visible", StringUtil.LTrimStr( edtavPctable_polizacontratantenombrecompleto1_Visible, 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( cmbavDynamicfiltersoperator1.Visible, 5, 0), true);
			}
		}

		/// <summary>
		/// Switches the issue-date filter between a single date and a from/to range based on
		/// AV27DynamicFiltersOperator1. All three range parts are first given the "Invisible"
		/// class. Operators 0, 1 and 2 reset the date to Gx_date and keep the range hidden.
		/// Operator 3 clears the class, which shows both cells and the middle label while leaving
		/// the date value as it was. Any other operator value leaves everything hidden and the date
		/// unchanged.
		/// </summary>
		protected void EnableDisablePCTable_PolizaPolizaFechaEmisionFilters( )
		{
			/* 'ENABLEDISABLEPCTABLE_POLIZAPOLIZAFECHAEMISIONFILTERS' Routine */
			cellPctable_polizapolizafechaemision_cell1_Class = "Invisible";
			AssignProp("", false, cellPctable_polizapolizafechaemision_cell1_Internalname, "Class", cellPctable_polizapolizafechaemision_cell1_Class, true);
			cellPctable_polizapolizafechaemision_to_cell1_Class = "Invisible";
			AssignProp("", false, cellPctable_polizapolizafechaemision_to_cell1_Internalname, "Class", cellPctable_polizapolizafechaemision_to_cell1_Class, true);
			lblPctable_polizapolizafechaemision_rangemiddletext_11_Class = "Invisible";
			AssignProp("", false, lblPctable_polizapolizafechaemision_rangemiddletext_11_Internalname, "Class", lblPctable_polizapolizafechaemision_rangemiddletext_11_Class, true);
			// Operators 0, 1 and 2 all run the same reset. Each time one of them is chosen, a date
			// the user typed earlier is replaced with Gx_date.
			if ( AV27DynamicFiltersOperator1 == 0 )
			{
				AV211PCTable_PolizaPolizaFechaEmision1 = Gx_date;
				// AssignAttri pushes the value formatted with the "99/99/9999" picture, so the
				// client receives two-digit day and month and a four-digit year.
				AssignAttri("", false, "AV211PCTable_PolizaPolizaFechaEmision1", context.localUtil.Format(AV211PCTable_PolizaPolizaFechaEmision1, "99/99/9999"));
			}
			else if ( AV27DynamicFiltersOperator1 == 1 )
			{
				AV211PCTable_PolizaPolizaFechaEmision1 = Gx_date;
				AssignAttri("", false, "AV211PCTable_PolizaPolizaFechaEmision1", context.localUtil.Format(AV211PCTable_PolizaPolizaFechaEmision1, "99/99/9999"));
			}
			else if ( AV27DynamicFiltersOperator1 == 2 )
			{
				AV211PCTable_PolizaPolizaFechaEmision1 = Gx_date;
				AssignAttri("", false, "AV211PCTable_PolizaPolizaFechaEmision1", context.localUtil.Format(AV211PCTable_PolizaPolizaFechaEmision1, "99/99/9999"));
			}
			else if ( AV27DynamicFiltersOperator1 == 3 )
			{
				cellPctable_polizapolizafechaemision_cell1_Class = "";
				AssignProp("", false, cellPctable_polizapolizafechaemision_cell1_Internalname, "Class", cellPctable_polizapolizafechaemision_cell1_Class, true);
				cellPctable_polizapolizafechaemision_to_cell1_Class = "";
				AssignProp("", false, cellPctable_polizapolizafechaemision_to_cell1_Internalname, "Class", cellPctable_polizapolizafechaemision_to_cell1_Class, true);
				lblPctable_polizapolizafechaemision_rangemiddletext_11_Class = "";
				AssignProp("", false, lblPctable_polizapolizafechaemision_rangemiddletext_11_Internalname, "Class", lblPctable_polizapolizafechaemision_rangemiddletext_11_Class, true);
			}
		}

		/// <summary>
		/// Same state machine as the issue-date routine, driving the "vigencia desde" cells, label
		/// and AV217PCTable_PolizaPolizaVigenciaDesde1. It reads the shared operator
		/// AV27DynamicFiltersOperator1, so it must run after that operator is set for the current
		/// row.
		/// </summary>
		protected void EnableDisablePCTable_PolizaPolizaVigenciaDesdeFilters( )
		{
			/* 'ENABLEDISABLEPCTABLE_POLIZAPOLIZAVIGENCIADESDEFILTERS' Routine */
			cellPctable_polizapolizavigenciadesde_cell1_Class = "Invisible";
			AssignProp("", false, cellPctable_polizapolizavigenciadesde_cell1_Internalname, "Class", cellPctable_polizapolizavigenciadesde_cell1_Class, true);
			cellPctable_polizapolizavigenciadesde_to_cell1_Class = "Invisible";
			AssignProp("", false, cellPctable_polizapolizavigenciadesde_to_cell1_Internalname, "Class", cellPctable_polizapolizavigenciadesde_to_cell1_Class, true);
			lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Class = "Invisible";
			AssignProp("", false, lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Internalname, "Class", lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Class, true);
			// For operators 0 to 2, AV217PCTable_PolizaPolizaVigenciaDesde1 is overwritten with
			// Gx_date and sent to the client. For operator 3 the value stays and only the range
			// becomes visible.
			if ( AV27DynamicFiltersOperator1 == 0 )
			{
				AV217PCTable_PolizaPolizaVigenciaDesde1 = Gx_date;
				AssignAttri("", false, "AV217PCTable_PolizaPolizaVigenciaDesde1", context.localUtil.Format(AV217PCTable_PolizaPolizaVigenciaDesde1, "99/99/9999"));
			}
			else if ( AV27DynamicFiltersOperator1 == 1 )
			{
				AV217PCTable_PolizaPolizaVigenciaDesde1 = Gx_date;
				AssignAttri("", false, "AV217PCTable_PolizaPolizaVigenciaDesde1", context.localUtil.Format(AV217PCTable_PolizaPolizaVigenciaDesde1, "99/99/9999"));
			}
			else if ( AV27DynamicFiltersOperator1 == 2 )
			{
				AV217PCTable_PolizaPolizaVigenciaDesde1 = Gx_date;
				AssignAttri("", false, "AV217PCTable_PolizaPolizaVigenciaDesde1", context.localUtil.Format(AV217PCTable_PolizaPolizaVigenciaDesde1, "99/99/9999"));
			}
			else if ( AV27DynamicFiltersOperator1 == 3 )
			{
				cellPctable_polizapolizavigenciadesde_cell1_Class = "";
				AssignProp("", false, cellPctable_polizapolizavigenciadesde_cell1_Internalname, "Class", cellPctable_polizapolizavigenciadesde_cell1_Class, true);
				cellPctable_polizapolizavigenciadesde_to_cell1_Class = "";
				AssignProp("", false, cellPctable_polizapolizavigenciadesde_to_cell1_Internalname, "Class", cellPctable_polizapolizavigenciadesde_to_cell1_Class, true);
				lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Class = "";
				AssignProp("", false, lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Internalname, "Class", lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Class, true);
			}
		}

		/// <summary>
		/// Mirrors the two routines above for the "vigencia hasta" range, using
		/// AV223PCTable_PolizaPolizaVigenciaHasta1. A change to the operator codes would need to be
		/// made in all three routines to keep the date filters alike.
		/// </summary>
		protected void EnableDisablePCTable_PolizaPolizaVigenciaHastaFilters( )
		{
			/* 'ENABLEDISABLEPCTABLE_POLIZAPOLIZAVIGENCIAHASTAFILTERS' Routine */
			cellPctable_polizapolizavigenciahasta_cell1_Class = "Invisible";
			AssignProp("", false, cellPctable_polizapolizavigenciahasta_cell1_Internalname, "Class", cellPctable_polizapolizavigenciahasta_cell1_Class, true);
			cellPctable_polizapolizavigenciahasta_to_cell1_Class = "Invisible";
			AssignProp("", false, cellPctable_polizapolizavigenciahasta_to_cell1_Internalname, "Class", cellPctable_polizapolizavigenciahasta_to_cell1_Class, true);
			lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Class = "Invisible";
			AssignProp("", false, lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Internalname, "Class", lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Class, true);
			// As in the sibling routines, operators 0, 1 and 2 share one branch body. For example,
			// selecting operator 1 after typing a date resets the field to Gx_date in the same
			// "99/99/9999" form.
			if ( AV27DynamicFiltersOperator1 == 0 )
			{
				AV223PCTable_PolizaPolizaVigenciaHasta1 = Gx_date;
				AssignAttri("", false, "AV223PCTable_PolizaPolizaVigenciaHasta1", context.localUtil.Format(AV223PCTable_PolizaPolizaVigenciaHasta1, "99/99/9999"));
			}
			else if ( AV27DynamicFiltersOperator1 == 1 )
			{
				AV223PCTable_PolizaPolizaVigenciaHasta1 = Gx_date;
				AssignAttri("", false, "AV223PCTable_PolizaPolizaVigenciaHasta1", context.localUtil.Format(AV223PCTable_PolizaPolizaVigenciaHasta1, "99/99/9999"));
			}
			else if ( AV27DynamicFiltersOperator1 == 2 )
			{
				AV223PCTable_PolizaPolizaVigenciaHasta1 = Gx_date;
				AssignAttri("", false, "AV223PCTable_PolizaPolizaVigenciaHasta1", context.localUtil.Format(AV223PCTable_PolizaPolizaVigenciaHasta1, "99/99/9999"));
			}
			else if ( AV27DynamicFiltersOperator1 == 3 )
			{
				cellPctable_polizapolizavigenciahasta_cell1_Class = "";
				AssignProp("", false, cellPctable_polizapolizavigenciahasta_cell1_Internalname, "Class", cellPctable_polizapolizavigenciahasta_cell1_Class, true);
				cellPctable_polizapolizavigenciahasta_to_cell1_Class = "";
				AssignProp("", false, cellPctable_polizapolizavigenciahasta_to_cell1_Internalname, "Class", cellPctable_polizapolizavigenciahasta_to_cell1_Class, true);
				lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Class = "";
				AssignProp("", false, lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Internalname, "Class", lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Class, true);
			}
		}

	}

}
