/*
 * Handles one request for the policy list page. webExecute builds the controls, restores state
 * from hidden fields on POST, routes the posted event by name, then refreshes the grid and draws
 * the page. State that must survive between requests travels in hidden fields that
 * SendCloseFormHiddens writes and StartRequest reads back. Refresh copies the filters into the
 * Polizas_dvds_ variables, applies the column selector to the twelve data columns and advances the
 * saved-filters step. DrawPage writes three dynamic filter rows, the column options and the grid,
 * whose rows sendrow_2432 adds while SubsflControlProps_2432 renames each row's controls.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class polizas_dv : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Scratch visibility of the filter row DrawPage is drawing. It is 1 for row 1 and the
      /// enabled flag for rows 2 and 3, and every control in the row is drawn with its own
      /// visibility multiplied by it, so a disabled row hides all its controls at once.
      /// </summary>
      private int nRowVisible ;
      /// <summary>
      /// Scratch visibility of one date-range pair in DrawPage: the row visibility times the
      /// visibility of that date filter's own table. It is recomputed before each of the three
      /// ranges in a row, and a from box, dash or to box whose class is "Invisible" is drawn hidden
      /// whatever this holds.
      /// </summary>
      private int nDateVisible ;
      /// <summary>
      /// Constructor for when this page is the main object of the request. It creates a fresh
      /// context, loads the data stores into it before any query can run, sets IsMain true and
      /// picks the WorkWithPlusTheme theme.
      /// </summary>
      public polizas_dv( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor that runs on a context handed in by the caller. Unlike the parameterless
      /// constructor, it loads no data stores and sets no theme, so it works with whatever that
      /// context already holds, and IsMain is false.
      /// </summary>
      public polizas_dv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// One request: start (the Start event and the posted values), the posted event, then the
      /// refresh and load of the grid and the drawing of the whole page.
      /// </summary>
      public override void webExecute( )
      {
         // initialize_controls runs first, so the combo and checkbox objects exist before anything
         // later touches them. StartRequest then restores the posted state before any event runs.
         initialize_controls( ) ;
         initialize();
         initialize_properties( ) ;
         StartRequest( ) ;
         // Only a POST carries an event to dispatch; a GET goes straight to the refresh and
         // drawing. The comparison is exact and case-sensitive, so "post" in lower case would not
         // dispatch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            DispatchEvent( ) ;
         }
         // When an event has asked for a redirect, no page markup is written: the headers and form
         // opening are skipped here and the form closing below. RefreshGrid between them still
         // runs.
         if ( ! context.WillRedirect( ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
         }
         // Runs on every request, redirect or not, and after DispatchEvent, so the grid reflects
         // whatever filters, order or page the event has just changed.
         RefreshGrid( ) ;
         if ( ! context.WillRedirect( ) )
         {
            RenderHtmlCloseForm( ) ;
         }
         // The last step, after the form is closed or the redirect is decided.
         cleanup();
      }

      /// <summary>
      /// Creates the twelve combo boxes and three checkboxes. The filter rows each have a selector,
      /// an operator and an estado combo; the page also has the order combo and, in the grid, the
      /// estado and participation combos and three yes/no checkboxes. fix_multi_value_controls
      /// later gives the filter and order combos their current values.
      /// </summary>
      protected void initialize_controls( )
      {
         cmbavDynamicfiltersselector1 = new GXCombobox();
         cmbavDynamicfiltersoperator1 = new GXCombobox();
         cmbavPctable_polizapolizaestado1 = new GXCombobox();
         cmbavDynamicfiltersselector2 = new GXCombobox();
         cmbavDynamicfiltersoperator2 = new GXCombobox();
         cmbavPctable_polizapolizaestado2 = new GXCombobox();
         cmbavDynamicfiltersselector3 = new GXCombobox();
         cmbavDynamicfiltersoperator3 = new GXCombobox();
         cmbavPctable_polizapolizaestado3 = new GXCombobox();
         cmbavOrderedby = new GXCombobox();
         cmbPCTable_PolizaPolizaEstado = new GXCombobox();
         cmbPCTable_PolizaPolizaParticipacion = new GXCombobox();
         chkPCTable_PolizaPolizaReaseguroFacultativo = new GXCheckbox();
         chkPCTable_PolizaPolizaRenovacion = new GXCheckbox();
         chkPCTable_PolizaPolizaCoaseguro = new GXCheckbox();
      }

      protected void StartRequest( )
      {
         // init_web_controls and Startup run on every request, GET or POST, before any posted
         // value is read below.
         init_web_controls( ) ;
         Startup( ) ;
         // State that no input carries comes back from the hidden fields of the last drawing;
         // the Start event sets the session id only on GET.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV180SesionId = cgiGet( "vSESIONID");
            // The step was written as a single digit (NToC with length 1), so the values 0, 1 and
            // 2 that Refresh works with round-trip. The parsed number is cast to short for those
            // comparisons.
            AV52ManageFiltersExecutionStep = (short)(context.localUtil.CToN( cgiGet( "vMANAGEFILTERSEXECUTIONSTEP"), ",", "."));
            // Rows 2 and 3 stay shown across posts only through these two flags.
            // SendCloseFormHiddens writes them with BoolToStr and they are parsed back with
            // StrToBool; DrawPage hides a row whose flag is false.
            AV24DynamicFiltersEnabled2 = StringUtil.StrToBool( cgiGet( "vDYNAMICFILTERSENABLED2"));
            AV25DynamicFiltersEnabled3 = StringUtil.StrToBool( cgiGet( "vDYNAMICFILTERSENABLED3"));
            // With row 2 on, row 1 can no longer add a row but can remove one: its + button is
            // hidden and its - button is shown. Example: with row 2 on and row 3 off, only row 1's
            // buttons change here; with both on, rows 1 and 2 both lose + and show -.
            if ( AV24DynamicFiltersEnabled2 )
            {
               imgAdddynamicfilters1_Visible = 0;
               imgRemovedynamicfilters1_Visible = 1;
            }
            // The same swap one row down: showing row 3 moves row 2 from + to -. Row 3 has no +
            // button in DrawPage, so the page never draws more than three rows.
            if ( AV25DynamicFiltersEnabled3 )
            {
               imgAdddynamicfilters2_Visible = 0;
               imgRemovedynamicfilters2_Visible = 1;
            }
         }
      }

      /// <summary>
      /// Routes the posted event, named by EventName, to its handler by exact, case-sensitive
      /// string comparison. The else-if chain runs at most one handler. An unknown name runs none,
      /// and the request goes on to refresh and draw as a plain reload.
      /// </summary>
      protected void DispatchEvent( )
      {
         sEvt = EventName;
         // The row id of a grid event, in the same form sendrow_2432 gave the row, a number padded
         // with zeros to four digits. Only the VVISUALIZAPOLIZA.CLICK branch uses it.
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
         {
            Ddo_managefilters_Onoptionclicked ();
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
         {
            // The pagination bar posts page changes and rows-per-page changes as two separate
            // events, each with its own handler.
            Gridpaginationbar_Changepage ();
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
         {
            Gridpaginationbar_Changerowsperpage ();
         }
         else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
         {
            // Options of the column-options control, such as sorting or filtering a column, arrive
            // here; column show/hide changes from the selector arrive in the next branch.
            Ddo_grid_Onoptionclicked ();
         }
         else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
         {
            Ddo_gridcolumnsselector_Oncolumnschanged ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VORDEREDBY.CLICK") == 0 )
         {
            Orderedby_Click ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS1'") == 0 )
         {
            // The - buttons of rows 1 to 3 post these three names, quotes included, exactly as
            // DrawPage wrote them into the buttons.
            RemoveDynamicFilters1 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS2'") == 0 )
         {
            RemoveDynamicFilters2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS3'") == 0 )
         {
            RemoveDynamicFilters3 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
         {
            // The Exportar button in DrawPage posts 'DOEXPORT', with the quotes, and this branch
            // matches that literal.
            DoExport ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS1'") == 0 )
         {
            // Only rows 1 and 2 have a + button, so only these two add events exist.
            AddDynamicFilters1 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR1.CLICK") == 0 )
         {
            // A change of a row's selector or operator combo posts one of these CLICK events, one
            // pair per filter row.
            Dynamicfiltersselector1_Click ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR1.CLICK") == 0 )
         {
            Dynamicfiltersoperator1_Click ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS2'") == 0 )
         {
            AddDynamicFilters2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR2.CLICK") == 0 )
         {
            Dynamicfiltersselector2_Click ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR2.CLICK") == 0 )
         {
            Dynamicfiltersoperator2_Click ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR3.CLICK") == 0 )
         {
            Dynamicfiltersselector3_Click ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR3.CLICK") == 0 )
         {
            Dynamicfiltersoperator3_Click ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VVISUALIZAPOLIZA.CLICK") == 0 )
         {
            /* The row's values come from its posted fields. */
            nGXsfl_243_idx = (int)(NumberUtil.Val( EvtRowId, "."));
            sGXsfl_243_idx = EvtRowId;
            // Example: a click on the fifth row posts "0005". nGXsfl_243_idx becomes 5 and
            // sGXsfl_243_idx keeps "0005", so this call gives names such as
            // PCTABLE_POLIZASESIONID_0005, and the two cgiGet calls below read that row's posted
            // fields. Without the renaming they would read whichever row the names last pointed
            // at.
            SubsflControlProps_2432( ) ;
            // The session id and the policy number are the only row values restored before
            // Visualizapoliza_Click runs. The session id comes from a column drawn with Visible 0.
            A573PCTable_PolizaSesionId = cgiGet( edtPCTable_PolizaSesionId_Internalname);
            A575PCTable_PolizaaPolizaNumero = cgiGet( edtPCTable_PolizaaPolizaNumero_Internalname);
            Visualizapoliza_Click ();
         }
      }

      /// <summary>
      /// Ends the page: the hidden fields first, then a link and a window.open script for each
      /// queued popup, then the closing tags.
      /// </summary>
      protected void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_fields( context);
         /* Windows the actions ask to open. */
         foreach ( string sPopUpUrl in context.PopUps )
         {
            // The URL is encoded for each of its three places: attribute encoding for href, HTML
            // encoding for the link text, and JavaScript string encoding inside window.open.
            // Popup_Width and Popup_Height get the same JavaScript encoding and go into the
            // features string.
            context.WriteHtmlText( "<p class=\"PopUp\"><a href=\""+System.Web.HttpUtility.HtmlAttributeEncode( sPopUpUrl)+"\" target=\"_blank\">"+System.Web.HttpUtility.HtmlEncode( sPopUpUrl)+"</a></p><script>window.open(\""+System.Web.HttpUtility.JavaScriptStringEncode( sPopUpUrl)+"\", \"_blank\", \"width="+System.Web.HttpUtility.JavaScriptStringEncode( Popup_Width)+",height="+System.Web.HttpUtility.JavaScriptStringEncode( Popup_Height)+"\");</script>") ;
         }
         // Closes form, body and html, so anything written after this lands outside the document
         // element.
         context.WriteHtmlText( "</form></body></html>") ;
      }

      /// <summary>
      /// The values that the next request reads back: the controls' properties, the paging state,
      /// the structured variables, and the old values that send the grid back to its first page
      /// when a filter or the order changes.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Each name written here is what cgiGet looks up on the next POST, so renaming a field on
         // one side only breaks the round trip. The session id is RTrimmed, and StartRequest reads
         // it back as is.
         GxWebStd.gx_hidden_field( context, "vSESIONID", StringUtil.RTrim( AV180SesionId));
         // Written by NToC with length 1 and no decimals, then LTrim. The step values Refresh
         // uses, 0, 1 and 2, fit.
         GxWebStd.gx_hidden_field( context, "vMANAGEFILTERSEXECUTIONSTEP", StringUtil.LTrim( StringUtil.NToC( AV52ManageFiltersExecutionStep, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vDYNAMICFILTERSENABLED2", StringUtil.BoolToStr( AV24DynamicFiltersEnabled2));
         GxWebStd.gx_hidden_field( context, "vDYNAMICFILTERSENABLED3", StringUtil.BoolToStr( AV25DynamicFiltersEnabled3));
         // The saved-filters list is kept as JSON between requests. Refresh reloads it from its
         // source only when the step reaches 1.
         GxWebStd.gx_hidden_field( context, "vMANAGEFILTERSDATA", AV51ManageFiltersData.ToJSonString(false));
         GxWebStd.gx_hidden_field( context, "vDDO_TITLESETTINGSICONS", AV19DDO_TitleSettingsIcons.ToJSonString());
         // The column selector goes out whole as JSON. Refresh reads its Item(1) to Item(12) for
         // the data column visibilities.
         GxWebStd.gx_hidden_field( context, "vCOLUMNSSELECTOR", AV7ColumnsSelector.ToJSonString());
         // nGXsfl_243_idx is the number the next row would get, so after rows 0001 to 0003 it is 4
         // and this field holds 3, the count of rows drawn.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_243", StringUtil.LTrim( StringUtil.NToC( nGXsfl_243_idx-1, 8, 0, ".", "")));
         // Current page and page count as Refresh computed them, up to ten digits each, LTrimmed.
         GxWebStd.gx_hidden_field( context, "vGRIDCURRENTPAGE", StringUtil.LTrim( StringUtil.NToC( AV38GridCurrentPage, 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vGRIDPAGECOUNT", StringUtil.LTrim( StringUtil.NToC( AV39GridPageCount, 10, 0, ".", "")));
         // The grid's paging position (up to 15 digits), end-of-data flag (one digit) and page
         // size (up to 6 digits) go out as plain numbers for the next request.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( GRID_nEOF, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
         // The properties of the saved-filters, pagination, popup and column-options controls
         // follow. Strings are RTrimmed, flags are written by BoolToStr, and numbers by NToC and
         // then LTrim.
         GxWebStd.gx_hidden_field( context, "DDO_MANAGEFILTERS_Icontype", StringUtil.RTrim( Ddo_managefilters_Icontype));
         GxWebStd.gx_hidden_field( context, "DDO_MANAGEFILTERS_Icon", StringUtil.RTrim( Ddo_managefilters_Icon));
         GxWebStd.gx_hidden_field( context, "DDO_MANAGEFILTERS_Tooltip", StringUtil.RTrim( Ddo_managefilters_Tooltip));
         GxWebStd.gx_hidden_field( context, "DDO_MANAGEFILTERS_Cls", StringUtil.RTrim( Ddo_managefilters_Cls));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Class", StringUtil.RTrim( Gridpaginationbar_Class));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Showfirst", StringUtil.BoolToStr( Gridpaginationbar_Showfirst));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Showprevious", StringUtil.BoolToStr( Gridpaginationbar_Showprevious));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Shownext", StringUtil.BoolToStr( Gridpaginationbar_Shownext));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Showlast", StringUtil.BoolToStr( Gridpaginationbar_Showlast));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Pagestoshow", StringUtil.LTrim( StringUtil.NToC( Gridpaginationbar_Pagestoshow, 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Pagingbuttonsposition", StringUtil.RTrim( Gridpaginationbar_Pagingbuttonsposition));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Pagingcaptionposition", StringUtil.RTrim( Gridpaginationbar_Pagingcaptionposition));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Emptygridclass", StringUtil.RTrim( Gridpaginationbar_Emptygridclass));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Rowsperpageselector", StringUtil.BoolToStr( Gridpaginationbar_Rowsperpageselector));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Rowsperpageselectedvalue", StringUtil.LTrim( StringUtil.NToC( Gridpaginationbar_Rowsperpageselectedvalue, 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Rowsperpageoptions", StringUtil.RTrim( Gridpaginationbar_Rowsperpageoptions));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Previous", StringUtil.RTrim( Gridpaginationbar_Previous));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Next", StringUtil.RTrim( Gridpaginationbar_Next));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Caption", StringUtil.RTrim( Gridpaginationbar_Caption));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Emptygridcaption", StringUtil.RTrim( Gridpaginationbar_Emptygridcaption));
         GxWebStd.gx_hidden_field( context, "GRIDPAGINATIONBAR_Rowsperpagecaption", StringUtil.RTrim( Gridpaginationbar_Rowsperpagecaption));
         // The same Popup_Width and Popup_Height go into every window.open call that
         // RenderHtmlCloseForm writes.
         GxWebStd.gx_hidden_field( context, "POPUP_Width", StringUtil.RTrim( Popup_Width));
         GxWebStd.gx_hidden_field( context, "POPUP_Height", StringUtil.RTrim( Popup_Height));
         GxWebStd.gx_hidden_field( context, "POPUP_Target", StringUtil.RTrim( Popup_Target));
         GxWebStd.gx_hidden_field( context, "POPUP_Menubar", StringUtil.BoolToStr( Popup_Menubar));
         GxWebStd.gx_hidden_field( context, "POPUP_Scrollbars", StringUtil.BoolToStr( Popup_Scrollbars));
         GxWebStd.gx_hidden_field( context, "POPUP_Titlebar", StringUtil.BoolToStr( Popup_Titlebar));
         GxWebStd.gx_hidden_field( context, "POPUP_Toolbar", StringUtil.BoolToStr( Popup_Toolbar));
         // The column-options settings mirror the properties DrawPage sets on the control itself.
         // The _set values hold the current selection and the filter texts shown in it.
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Caption", StringUtil.RTrim( Ddo_grid_Caption));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Filteredtext_set", StringUtil.RTrim( Ddo_grid_Filteredtext_set));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Filteredtextto_set", StringUtil.RTrim( Ddo_grid_Filteredtextto_set));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Selectedvalue_set", StringUtil.RTrim( Ddo_grid_Selectedvalue_set));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Gridinternalname", StringUtil.RTrim( Ddo_grid_Gridinternalname));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Columnids", StringUtil.RTrim( Ddo_grid_Columnids));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Columnssortvalues", StringUtil.RTrim( Ddo_grid_Columnssortvalues));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Includesortasc", StringUtil.RTrim( Ddo_grid_Includesortasc));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Sortedstatus", StringUtil.RTrim( Ddo_grid_Sortedstatus));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Includefilter", StringUtil.RTrim( Ddo_grid_Includefilter));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Filtertype", StringUtil.RTrim( Ddo_grid_Filtertype));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Filterisrange", StringUtil.RTrim( Ddo_grid_Filterisrange));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Includedatalist", StringUtil.RTrim( Ddo_grid_Includedatalist));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Datalisttype", StringUtil.RTrim( Ddo_grid_Datalisttype));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Allowmultipleselection", StringUtil.RTrim( Ddo_grid_Allowmultipleselection));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Datalistfixedvalues", StringUtil.RTrim( Ddo_grid_Datalistfixedvalues));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Datalistproc", StringUtil.RTrim( Ddo_grid_Datalistproc));
         GxWebStd.gx_hidden_field( context, "DDO_GRID_Searchbuttontext", StringUtil.RTrim( Ddo_grid_Searchbuttontext));
         GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Caption", StringUtil.RTrim( Ddo_gridcolumnsselector_Caption));
         GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Tooltip", StringUtil.RTrim( Ddo_gridcolumnsselector_Tooltip));
         GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Cls", StringUtil.RTrim( Ddo_gridcolumnsselector_Cls));
         GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Dropdownoptionstype", StringUtil.RTrim( Ddo_gridcolumnsselector_Dropdownoptionstype));
         GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Titlecontrolidtoreplace", StringUtil.RTrim( Ddo_gridcolumnsselector_Titlecontrolidtoreplace));
         GxWebStd.gx_hidden_field( context, "DDO_GRIDCOLUMNSSELECTOR_Updatebuttontext", StringUtil.RTrim( Ddo_gridcolumnsselector_Updatebuttontext));
         // Each GXH_ field holds the value as drawn and in the same format as its control: text
         // RTrimmed, operator and estado as trimmed numbers up to four digits, dates by the
         // 99/99/9999 picture. The posted control text can then be compared like with like.
         GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSSELECTOR1", StringUtil.RTrim( AV31DynamicFiltersSelector1));
         GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSOPERATOR1", StringUtil.LTrim( StringUtil.NToC( AV27DynamicFiltersOperator1, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAESTADO1", StringUtil.LTrim( StringUtil.NToC( AV205PCTable_PolizaPolizaEstado1, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAAPOLIZANUMERO1", StringUtil.RTrim( AV193PCTable_PolizaaPolizaNumero1));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION1", context.localUtil.Format( AV211PCTable_PolizaPolizaFechaEmision1, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO1", context.localUtil.Format( AV208PCTable_PolizaPolizaFechaEmision_To1, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE1", context.localUtil.Format( AV217PCTable_PolizaPolizaVigenciaDesde1, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO1", context.localUtil.Format( AV214PCTable_PolizaPolizaVigenciaDesde_To1, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA1", context.localUtil.Format( AV223PCTable_PolizaPolizaVigenciaHasta1, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO1", context.localUtil.Format( AV220PCTable_PolizaPolizaVigenciaHasta_To1, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAMONEDACODIGO1", StringUtil.RTrim( AV202PCTable_PolizaMonedaCodigo1));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR1", StringUtil.RTrim( AV196PCTable_PolizaContratanteCodIdentificador1));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO1", StringUtil.RTrim( AV199PCTable_PolizaContratanteNombreCompleto1));
         // Rows 2 and 3 are written even when their enabled flag is false, so the old values of a
         // hidden row travel too.
         GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSSELECTOR2", StringUtil.RTrim( AV32DynamicFiltersSelector2));
         GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSOPERATOR2", StringUtil.LTrim( StringUtil.NToC( AV28DynamicFiltersOperator2, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAESTADO2", StringUtil.LTrim( StringUtil.NToC( AV206PCTable_PolizaPolizaEstado2, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAAPOLIZANUMERO2", StringUtil.RTrim( AV194PCTable_PolizaaPolizaNumero2));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION2", context.localUtil.Format( AV212PCTable_PolizaPolizaFechaEmision2, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO2", context.localUtil.Format( AV209PCTable_PolizaPolizaFechaEmision_To2, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE2", context.localUtil.Format( AV218PCTable_PolizaPolizaVigenciaDesde2, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO2", context.localUtil.Format( AV215PCTable_PolizaPolizaVigenciaDesde_To2, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA2", context.localUtil.Format( AV224PCTable_PolizaPolizaVigenciaHasta2, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO2", context.localUtil.Format( AV221PCTable_PolizaPolizaVigenciaHasta_To2, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAMONEDACODIGO2", StringUtil.RTrim( AV203PCTable_PolizaMonedaCodigo2));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR2", StringUtil.RTrim( AV197PCTable_PolizaContratanteCodIdentificador2));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO2", StringUtil.RTrim( AV200PCTable_PolizaContratanteNombreCompleto2));
         GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSSELECTOR3", StringUtil.RTrim( AV33DynamicFiltersSelector3));
         GxWebStd.gx_hidden_field( context, "GXH_vDYNAMICFILTERSOPERATOR3", StringUtil.LTrim( StringUtil.NToC( AV29DynamicFiltersOperator3, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAESTADO3", StringUtil.LTrim( StringUtil.NToC( AV207PCTable_PolizaPolizaEstado3, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAAPOLIZANUMERO3", StringUtil.RTrim( AV195PCTable_PolizaaPolizaNumero3));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION3", context.localUtil.Format( AV213PCTable_PolizaPolizaFechaEmision3, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAFECHAEMISION_TO3", context.localUtil.Format( AV210PCTable_PolizaPolizaFechaEmision_To3, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE3", context.localUtil.Format( AV219PCTable_PolizaPolizaVigenciaDesde3, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIADESDE_TO3", context.localUtil.Format( AV216PCTable_PolizaPolizaVigenciaDesde_To3, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA3", context.localUtil.Format( AV225PCTable_PolizaPolizaVigenciaHasta3, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAPOLIZAVIGENCIAHASTA_TO3", context.localUtil.Format( AV222PCTable_PolizaPolizaVigenciaHasta_To3, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZAMONEDACODIGO3", StringUtil.RTrim( AV204PCTable_PolizaMonedaCodigo3));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR3", StringUtil.RTrim( AV198PCTable_PolizaContratanteCodIdentificador3));
         GxWebStd.gx_hidden_field( context, "GXH_vPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO3", StringUtil.RTrim( AV201PCTable_PolizaContratanteNombreCompleto3));
         // The order is written as a number of up to four digits and the direction as a flag,
         // matching the order combo and the OrderedDsc edit.
         GxWebStd.gx_hidden_field( context, "GXH_vORDEREDBY", StringUtil.LTrim( StringUtil.NToC( AV54OrderedBy, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vORDEREDDSC", StringUtil.BoolToStr( AV56OrderedDsc));
      }

      /// <summary>
      /// Prepares the grid state before drawing. It copies the filters, sets column visibility and
      /// page numbers, advances the saved-filters step, then calls SaveGridState and
      /// LoadColumnFiltersState. Each subroutine call is followed by a returnInSub check, so a
      /// subroutine that sets it ends Refresh there and skips everything after it.
      /// </summary>
      protected void Refresh( )
      {
         /* Refresh Routine */
         AV288Polizas_dvds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
         // With the line above, this makes 60 copies in a fixed numbering. Copies 1 to 13 are row
         // 1: selector, operator, estado, policy number, three from/to date pairs, moneda, rut and
         // name. Copies 14 to 27 are row 2 with its enabled flag first, 28 to 41 are row 3 the
         // same way, and 42 to 60 are the column filters.
         AV289Polizas_dvds_2_dynamicfiltersoperator1 = AV27DynamicFiltersOperator1;
         AV290Polizas_dvds_3_pctable_polizapolizaestado1 = AV205PCTable_PolizaPolizaEstado1;
         AV291Polizas_dvds_4_pctable_polizaapolizanumero1 = AV193PCTable_PolizaaPolizaNumero1;
         AV292Polizas_dvds_5_pctable_polizapolizafechaemision1 = AV211PCTable_PolizaPolizaFechaEmision1;
         AV293Polizas_dvds_6_pctable_polizapolizafechaemision_to1 = AV208PCTable_PolizaPolizaFechaEmision_To1;
         AV294Polizas_dvds_7_pctable_polizapolizavigenciadesde1 = AV217PCTable_PolizaPolizaVigenciaDesde1;
         AV295Polizas_dvds_8_pctable_polizapolizavigenciadesde_to1 = AV214PCTable_PolizaPolizaVigenciaDesde_To1;
         AV296Polizas_dvds_9_pctable_polizapolizavigenciahasta1 = AV223PCTable_PolizaPolizaVigenciaHasta1;
         AV297Polizas_dvds_10_pctable_polizapolizavigenciahasta_to1 = AV220PCTable_PolizaPolizaVigenciaHasta_To1;
         AV298Polizas_dvds_11_pctable_polizamonedacodigo1 = AV202PCTable_PolizaMonedaCodigo1;
         AV299Polizas_dvds_12_pctable_polizacontratantecodidentificador1 = AV196PCTable_PolizaContratanteCodIdentificador1;
         AV300Polizas_dvds_13_pctable_polizacontratantenombrecompleto1 = AV199PCTable_PolizaContratanteNombreCompleto1;
         // Rows 2 and 3 copy their enabled flag as well, so values left in a disabled row travel
         // with a false flag beside them.
         AV301Polizas_dvds_14_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2;
         AV302Polizas_dvds_15_dynamicfiltersselector2 = AV32DynamicFiltersSelector2;
         AV303Polizas_dvds_16_dynamicfiltersoperator2 = AV28DynamicFiltersOperator2;
         AV304Polizas_dvds_17_pctable_polizapolizaestado2 = AV206PCTable_PolizaPolizaEstado2;
         AV305Polizas_dvds_18_pctable_polizaapolizanumero2 = AV194PCTable_PolizaaPolizaNumero2;
         AV306Polizas_dvds_19_pctable_polizapolizafechaemision2 = AV212PCTable_PolizaPolizaFechaEmision2;
         AV307Polizas_dvds_20_pctable_polizapolizafechaemision_to2 = AV209PCTable_PolizaPolizaFechaEmision_To2;
         AV308Polizas_dvds_21_pctable_polizapolizavigenciadesde2 = AV218PCTable_PolizaPolizaVigenciaDesde2;
         AV309Polizas_dvds_22_pctable_polizapolizavigenciadesde_to2 = AV215PCTable_PolizaPolizaVigenciaDesde_To2;
         AV310Polizas_dvds_23_pctable_polizapolizavigenciahasta2 = AV224PCTable_PolizaPolizaVigenciaHasta2;
         AV311Polizas_dvds_24_pctable_polizapolizavigenciahasta_to2 = AV221PCTable_PolizaPolizaVigenciaHasta_To2;
         AV312Polizas_dvds_25_pctable_polizamonedacodigo2 = AV203PCTable_PolizaMonedaCodigo2;
         AV313Polizas_dvds_26_pctable_polizacontratantecodidentificador2 = AV197PCTable_PolizaContratanteCodIdentificador2;
         AV314Polizas_dvds_27_pctable_polizacontratantenombrecompleto2 = AV200PCTable_PolizaContratanteNombreCompleto2;
         AV315Polizas_dvds_28_dynamicfiltersenabled3 = AV25DynamicFiltersEnabled3;
         AV316Polizas_dvds_29_dynamicfiltersselector3 = AV33DynamicFiltersSelector3;
         AV317Polizas_dvds_30_dynamicfiltersoperator3 = AV29DynamicFiltersOperator3;
         AV318Polizas_dvds_31_pctable_polizapolizaestado3 = AV207PCTable_PolizaPolizaEstado3;
         AV319Polizas_dvds_32_pctable_polizaapolizanumero3 = AV195PCTable_PolizaaPolizaNumero3;
         AV320Polizas_dvds_33_pctable_polizapolizafechaemision3 = AV213PCTable_PolizaPolizaFechaEmision3;
         AV321Polizas_dvds_34_pctable_polizapolizafechaemision_to3 = AV210PCTable_PolizaPolizaFechaEmision_To3;
         AV322Polizas_dvds_35_pctable_polizapolizavigenciadesde3 = AV219PCTable_PolizaPolizaVigenciaDesde3;
         AV323Polizas_dvds_36_pctable_polizapolizavigenciadesde_to3 = AV216PCTable_PolizaPolizaVigenciaDesde_To3;
         AV324Polizas_dvds_37_pctable_polizapolizavigenciahasta3 = AV225PCTable_PolizaPolizaVigenciaHasta3;
         AV325Polizas_dvds_38_pctable_polizapolizavigenciahasta_to3 = AV222PCTable_PolizaPolizaVigenciaHasta_To3;
         AV326Polizas_dvds_39_pctable_polizamonedacodigo3 = AV204PCTable_PolizaMonedaCodigo3;
         AV327Polizas_dvds_40_pctable_polizacontratantecodidentificador3 = AV198PCTable_PolizaContratanteCodIdentificador3;
         AV328Polizas_dvds_41_pctable_polizacontratantenombrecompleto3 = AV201PCTable_PolizaContratanteNombreCompleto3;
         // The column filters follow: the date pairs with their _To ends, the text filters each
         // with a _Sel companion, a short _Sel for each yes/no column, and two collections for
         // estado and participation.
         AV329Polizas_dvds_42_tfpctable_polizapolizafechaemision = AV259TFPCTable_PolizaPolizaFechaEmision;
         AV330Polizas_dvds_43_tfpctable_polizapolizafechaemision_to = AV260TFPCTable_PolizaPolizaFechaEmision_To;
         AV331Polizas_dvds_44_tfpctable_polizaapolizanumero = AV229TFPCTable_PolizaaPolizaNumero;
         AV332Polizas_dvds_45_tfpctable_polizaapolizanumero_sel = AV230TFPCTable_PolizaaPolizaNumero_Sel;
         AV333Polizas_dvds_46_tfpctable_polizapolizavigenciadesde = AV268TFPCTable_PolizaPolizaVigenciaDesde;
         AV334Polizas_dvds_47_tfpctable_polizapolizavigenciadesde_to = AV269TFPCTable_PolizaPolizaVigenciaDesde_To;
         AV335Polizas_dvds_48_tfpctable_polizapolizavigenciahasta = AV270TFPCTable_PolizaPolizaVigenciaHasta;
         AV336Polizas_dvds_49_tfpctable_polizapolizavigenciahasta_to = AV271TFPCTable_PolizaPolizaVigenciaHasta_To;
         AV337Polizas_dvds_50_tfpctable_polizapolizareasegurofacultativo_sel = AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel;
         // The two collections are reference types, so this is an assignment and not a copy: both
         // names refer to one list, and a change through either shows in the other.
         AV338Polizas_dvds_51_tfpctable_polizapolizaestado_sels = AV256TFPCTable_PolizaPolizaEstado_Sels;
         AV339Polizas_dvds_52_tfpctable_polizacontratantecodidentificador = AV233TFPCTable_PolizaContratanteCodIdentificador;
         AV340Polizas_dvds_53_tfpctable_polizacontratantecodidentificador_sel = AV234TFPCTable_PolizaContratanteCodIdentificador_Sel;
         AV341Polizas_dvds_54_tfpctable_polizacontratantenombrecompleto = AV235TFPCTable_PolizaContratanteNombreCompleto;
         AV342Polizas_dvds_55_tfpctable_polizacontratantenombrecompleto_sel = AV236TFPCTable_PolizaContratanteNombreCompleto_Sel;
         AV343Polizas_dvds_56_tfpctable_polizamonedacodigo = AV243TFPCTable_PolizaMonedaCodigo;
         AV344Polizas_dvds_57_tfpctable_polizamonedacodigo_sel = AV244TFPCTable_PolizaMonedaCodigo_Sel;
         AV345Polizas_dvds_58_tfpctable_polizapolizaparticipacion_sels = AV261TFPCTable_PolizaPolizaParticipacion_Sels;
         AV346Polizas_dvds_59_tfpctable_polizapolizarenovacion_sel = AV265TFPCTable_PolizaPolizaRenovacion_Sel;
         AV347Polizas_dvds_60_tfpctable_polizapolizacoaseguro_sel = AV249TFPCTable_PolizaPolizaCoaseguro_Sel;
         // An empty selector is filled with the default column list first. The Item(1) to Item(12)
         // reads below need twelve entries, counted from 1.
         if ( AV7ColumnsSelector.gxTpr_Columns.Count == 0 )
         {
            InitWrkColumnsSelector ();
            // If InitWrkColumnsSelector sets returnInSub, Refresh stops before any visibility is
            // set.
            if (returnInSub) return;
         }
         // Column i of the selector is the i-th data column of the grid.
         edtPCTable_PolizaPolizaFechaEmision_Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible ? 1 : 0);
         // AssignProp sends Visible to the client as "1" or "0". Its last argument is false while
         // the grid itself is refreshing.
         AssignProp("", false, edtPCTable_PolizaPolizaFechaEmision_Internalname, "Visible", StringUtil.LTrimStr( edtPCTable_PolizaPolizaFechaEmision_Visible, 5, 0), !bGXsfl_243_Refreshing);
         edtPCTable_PolizaaPolizaNumero_Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtPCTable_PolizaaPolizaNumero_Internalname, "Visible", StringUtil.LTrimStr( edtPCTable_PolizaaPolizaNumero_Visible, 5, 0), !bGXsfl_243_Refreshing);
         edtPCTable_PolizaPolizaVigenciaDesde_Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtPCTable_PolizaPolizaVigenciaDesde_Internalname, "Visible", StringUtil.LTrimStr( edtPCTable_PolizaPolizaVigenciaDesde_Visible, 5, 0), !bGXsfl_243_Refreshing);
         edtPCTable_PolizaPolizaVigenciaHasta_Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtPCTable_PolizaPolizaVigenciaHasta_Internalname, "Visible", StringUtil.LTrimStr( edtPCTable_PolizaPolizaVigenciaHasta_Visible, 5, 0), !bGXsfl_243_Refreshing);
         // Checkbox and combo columns keep their visibility on the control object instead of in an
         // _Visible field, but follow the same rule: Item(5), Item(6), Item(10), Item(11) and
         // Item(12).
         chkPCTable_PolizaPolizaReaseguroFacultativo.Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname, "Visible", StringUtil.LTrimStr( chkPCTable_PolizaPolizaReaseguroFacultativo.Visible, 5, 0), !bGXsfl_243_Refreshing);
         cmbPCTable_PolizaPolizaEstado.Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, cmbPCTable_PolizaPolizaEstado_Internalname, "Visible", StringUtil.LTrimStr( cmbPCTable_PolizaPolizaEstado.Visible, 5, 0), !bGXsfl_243_Refreshing);
         edtPCTable_PolizaContratanteCodIdentificador_Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtPCTable_PolizaContratanteCodIdentificador_Internalname, "Visible", StringUtil.LTrimStr( edtPCTable_PolizaContratanteCodIdentificador_Visible, 5, 0), !bGXsfl_243_Refreshing);
         edtPCTable_PolizaContratanteNombreCompleto_Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtPCTable_PolizaContratanteNombreCompleto_Internalname, "Visible", StringUtil.LTrimStr( edtPCTable_PolizaContratanteNombreCompleto_Visible, 5, 0), !bGXsfl_243_Refreshing);
         edtPCTable_PolizaMonedaCodigo_Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtPCTable_PolizaMonedaCodigo_Internalname, "Visible", StringUtil.LTrimStr( edtPCTable_PolizaMonedaCodigo_Visible, 5, 0), !bGXsfl_243_Refreshing);
         cmbPCTable_PolizaPolizaParticipacion.Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, cmbPCTable_PolizaPolizaParticipacion_Internalname, "Visible", StringUtil.LTrimStr( cmbPCTable_PolizaPolizaParticipacion.Visible, 5, 0), !bGXsfl_243_Refreshing);
         chkPCTable_PolizaPolizaRenovacion.Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(11).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, chkPCTable_PolizaPolizaRenovacion_Internalname, "Visible", StringUtil.LTrimStr( chkPCTable_PolizaPolizaRenovacion.Visible, 5, 0), !bGXsfl_243_Refreshing);
         chkPCTable_PolizaPolizaCoaseguro.Visible = (AV7ColumnsSelector.gxTpr_Columns.Item(12).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, chkPCTable_PolizaPolizaCoaseguro_Internalname, "Visible", StringUtil.LTrimStr( chkPCTable_PolizaPolizaCoaseguro.Visible, 5, 0), !bGXsfl_243_Refreshing);
         // The page numbers come from the grid's paging functions and are pushed to the client.
         // SendCloseFormHiddens and the pagination bar in DrawPage use these same two values.
         AV38GridCurrentPage = subGrid_fnc_Currentpage( );
         AssignAttri("", false, "AV38GridCurrentPage", StringUtil.LTrimStr( AV38GridCurrentPage, 10, 0));
         AV39GridPageCount = subGrid_fnc_Pagecount( );
         AssignAttri("", false, "AV39GridPageCount", StringUtil.LTrimStr( AV39GridPageCount, 10, 0));
         // After a saved-filters popup (step 2, set by the action that opened it) the saved-filter
         // list is read again on the next refresh, once the popup has had its turn.
         if ( AV52ManageFiltersExecutionStep == 2 )
         {
            AV52ManageFiltersExecutionStep = 1;
            AssignAttri("", false, "AV52ManageFiltersExecutionStep", StringUtil.Str( AV52ManageFiltersExecutionStep, 1, 0));
         }
         else if ( AV52ManageFiltersExecutionStep == 1 )
         {
            // The step is set to 0 before LoadManageFilterData, so the reload happens in exactly
            // one refresh. Trace: a step of 2 turns into 1 with no reload, the next refresh turns
            // 1 into 0 and reloads, and a step of 0 does nothing.
            AV52ManageFiltersExecutionStep = 0;
            AssignAttri("", false, "AV52ManageFiltersExecutionStep", StringUtil.Str( AV52ManageFiltersExecutionStep, 1, 0));
            LoadManageFilterData ();
            // If the reload sets returnInSub, Refresh ends here and skips SaveGridState,
            // LoadColumnFiltersState and the three pushes to the client.
            if (returnInSub) return;
         }
         // Grid state is saved after the copies, visibilities and page numbers are set, and the
         // column-filter state is loaded after that. Either call can end Refresh through
         // returnInSub.
         SaveGridState ();
         if (returnInSub) return;
         LoadColumnFiltersState ();
         if (returnInSub) return;
         // The three structured variables go back to the client whole, after every change above.
         // An early return skips all three.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7ColumnsSelector", AV7ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51ManageFiltersData", AV51ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40GridState", AV40GridState);
      }

      /// <summary>
      /// Writes the page body in order: title and messages, actions, three filter rows with the
      /// Buscar button, order controls, column options, then the grid and its pagination bar. It
      /// only writes markup; every value it uses was set earlier, most of them in Refresh.
      /// </summary>
      protected void DrawPage( )
      {
         /* Enter in a filter box searches, as "Buscar" does: the form's first button is the default. */
         context.WriteHtmlText( "<button type=\"submit\" name=\"_EventName\" value=\"RFR\" hidden></button>") ;
         /* Table start */
         GxWebStd.gx_div_start( context, divLayoutmaintable_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
         // The form caption is HTML-encoded before it goes into the heading.
         context.WriteHtmlText( "<h1 id=\""+lblTextblocktitle_Internalname+"\">"+System.Web.HttpUtility.HtmlEncode( Form.Caption)+"</h1>") ;
         // Messages queued during the request are written under the title.
         GxWebStd.gx_msg_list( context);
         /* Actions: export, columns, saved filters */
         GxWebStd.gx_div_start( context, divTableactions_Internalname, 1, 0, "px", 0, "px", "TableActions", "left", "top", "", "", "div");
         // The button posts 'DOEXPORT', which DispatchEvent sends to DoExport. Its visibility is
         // fixed at 1.
         GxWebStd.gx_button_ctrl( context, bttBtnexport_Internalname, "Exportar", "'DOEXPORT'", 1);
         ucDdo_gridcolumnsselector.SetProperty("Caption", Ddo_gridcolumnsselector_Caption);
         ucDdo_gridcolumnsselector.SetProperty("UpdateButtonText", Ddo_gridcolumnsselector_Updatebuttontext);
         // The selector gets the same JSON as the vCOLUMNSSELECTOR hidden field, and the same data
         // decides the column visibilities Refresh set.
         ucDdo_gridcolumnsselector.SetProperty("ColumnsSelectorValues", AV7ColumnsSelector.ToJSonString());
         ucDdo_gridcolumnsselector.Render(context, "columnsselector", Ddo_gridcolumnsselector_Internalname);
         ucDdo_managefilters.SetProperty("Caption", Ddo_managefilters_Caption);
         // The saved-filters menu is drawn from the same JSON as the vMANAGEFILTERSDATA hidden
         // field, the list Refresh reloads at step 1.
         ucDdo_managefilters.SetProperty("DropDownOptionsData", AV51ManageFiltersData.ToJSonString(false));
         ucDdo_managefilters.Render(context, "managefilters", Ddo_managefilters_Internalname);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Dynamic filters */
         GxWebStd.gx_div_start( context, tblTabledynamicfilters_Internalname, 1, 0, "px", 0, "px", "TableDynamicFilters", "left", "top", "", "", "div");
         /* Dynamic filter row 1 */
         nRowVisible = 1;
         // Row 1 is always drawn visible; its nRowVisible of 1 leaves each control's own
         // visibility unchanged.
         GxWebStd.gx_div_start( context, tblTablemergeddynamicfilters1_Internalname, nRowVisible, 0, "px", 0, "px", "DynamicFilter", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix1_Internalname, "Filtrar por", "DataFilterDescription", 1);
         // The selector is drawn with nRowVisible alone and is always shown within its row. The
         // operator and the value controls multiply by their own Visible, so each shows only when
         // both its row and itself are visible.
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector1, cmbavDynamicfiltersselector1_Internalname, StringUtil.RTrim( AV31DynamicFiltersSelector1), 1, cmbavDynamicfiltersselector1_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVDYNAMICFILTERSSELECTOR1.CLICK."+"'", "char", "", nRowVisible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "");
         // Example: with row 2 off, 0 times any Visible gives 0; in row 1 an operator whose
         // Visible is 1 gives 1.
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersoperator1, cmbavDynamicfiltersoperator1_Internalname, StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0)), 1, cmbavDynamicfiltersoperator1_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVDYNAMICFILTERSOPERATOR1.CLICK."+"'", "int", "", nRowVisible*cmbavDynamicfiltersoperator1.Visible, cmbavDynamicfiltersoperator1.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "");
         // The estado combo is drawn with no event of its own; its event argument is empty.
         GxWebStd.gx_combobox_ctrl1( context, cmbavPctable_polizapolizaestado1, cmbavPctable_polizapolizaestado1_Internalname, StringUtil.Trim( StringUtil.Str( AV205PCTable_PolizaPolizaEstado1, 4, 0)), 1, cmbavPctable_polizapolizaestado1_Jsonclick, 0, "", "int", "", nRowVisible*cmbavPctable_polizapolizaestado1.Visible, cmbavPctable_polizapolizaestado1.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizaapolizanumero1_Internalname, AV193PCTable_PolizaaPolizaNumero1, nRowVisible*edtavPctable_polizaapolizanumero1_Visible, edtavPctable_polizaapolizanumero1_Enabled, "");
         nDateVisible = nRowVisible*tblTablemergeddynamicfilterspctable_polizapolizafechaemision1_Visible;
         // Example: with row 1 at 1 and the emission-date table at 1, nDateVisible is 1, and the
         // from box shows unless its cell class is "Invisible". With the table at 0, the from box,
         // the dash and the to box are all hidden.
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizafechaemision1_Internalname, context.localUtil.Format( AV211PCTable_PolizaPolizaFechaEmision1, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizafechaemision_cell1_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizafechaemision1_Enabled, "dd/mm/aaaa");
         // The dash between from and to follows its own class in the same way.
         GxWebStd.gx_label_ctrl( context, lblPctable_polizapolizafechaemision_rangemiddletext_11_Internalname, "-", "DataFilterDescription", ((StringUtil.StrCmp(lblPctable_polizapolizafechaemision_rangemiddletext_11_Class, "Invisible")==0) ? 0 : nDateVisible));
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizafechaemision_to1_Internalname, context.localUtil.Format( AV208PCTable_PolizaPolizaFechaEmision_To1, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizafechaemision_to_cell1_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizafechaemision_to1_Enabled, "dd/mm/aaaa");
         // Recomputed for each range, because each date filter has its own table visibility.
         nDateVisible = nRowVisible*tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde1_Visible;
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciadesde1_Internalname, context.localUtil.Format( AV217PCTable_PolizaPolizaVigenciaDesde1, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciadesde_cell1_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciadesde1_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_label_ctrl( context, lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Internalname, "-", "DataFilterDescription", ((StringUtil.StrCmp(lblPctable_polizapolizavigenciadesde_rangemiddletext_11_Class, "Invisible")==0) ? 0 : nDateVisible));
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciadesde_to1_Internalname, context.localUtil.Format( AV214PCTable_PolizaPolizaVigenciaDesde_To1, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciadesde_to_cell1_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciadesde_to1_Enabled, "dd/mm/aaaa");
         nDateVisible = nRowVisible*tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta1_Visible;
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciahasta1_Internalname, context.localUtil.Format( AV223PCTable_PolizaPolizaVigenciaHasta1, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciahasta_cell1_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciahasta1_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_label_ctrl( context, lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Internalname, "-", "DataFilterDescription", ((StringUtil.StrCmp(lblPctable_polizapolizavigenciahasta_rangemiddletext_11_Class, "Invisible")==0) ? 0 : nDateVisible));
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciahasta_to1_Internalname, context.localUtil.Format( AV220PCTable_PolizaPolizaVigenciaHasta_To1, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciahasta_to_cell1_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciahasta_to1_Enabled, "dd/mm/aaaa");
         // Moneda, rut and name boxes use the plain row-times-own rule, with no hint text.
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizamonedacodigo1_Internalname, AV202PCTable_PolizaMonedaCodigo1, nRowVisible*edtavPctable_polizamonedacodigo1_Visible, edtavPctable_polizamonedacodigo1_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizacontratantecodidentificador1_Internalname, AV196PCTable_PolizaContratanteCodIdentificador1, nRowVisible*edtavPctable_polizacontratantecodidentificador1_Visible, edtavPctable_polizacontratantecodidentificador1_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizacontratantenombrecompleto1_Internalname, AV199PCTable_PolizaContratanteNombreCompleto1, nRowVisible*edtavPctable_polizacontratantenombrecompleto1_Visible, edtavPctable_polizacontratantenombrecompleto1_Enabled, "");
         // Row 1's + and - start from their own flags, which StartRequest swaps when row 2 is on.
         GxWebStd.gx_button_ctrl( context, imgAdddynamicfilters1_Internalname, "+", "'ADDDYNAMICFILTERS1'", nRowVisible*imgAdddynamicfilters1_Visible);
         GxWebStd.gx_button_ctrl( context, imgRemovedynamicfilters1_Internalname, "-", "'REMOVEDYNAMICFILTERS1'", nRowVisible*imgRemovedynamicfilters1_Visible);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Dynamic filter row 2 */
         nRowVisible = (AV24DynamicFiltersEnabled2 ? 1 : 0);
         // Rows 2 and 3 are drawn visible only when their enabled flag is true. The flag also
         // zeroes every control in the row through nRowVisible, while the values stay in their
         // variables.
         GxWebStd.gx_div_start( context, tblTablemergeddynamicfilters2_Internalname, nRowVisible, 0, "px", 0, "px", "DynamicFilter", "left", "top", "", "", "div");
         // Rows after the first are labelled "y", while row 1 reads "Filtrar por".
         GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix2_Internalname, "y", "DataFilterDescription", 1);
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector2, cmbavDynamicfiltersselector2_Internalname, StringUtil.RTrim( AV32DynamicFiltersSelector2), 1, cmbavDynamicfiltersselector2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVDYNAMICFILTERSSELECTOR2.CLICK."+"'", "char", "", nRowVisible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersoperator2, cmbavDynamicfiltersoperator2_Internalname, StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0)), 1, cmbavDynamicfiltersoperator2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVDYNAMICFILTERSOPERATOR2.CLICK."+"'", "int", "", nRowVisible*cmbavDynamicfiltersoperator2.Visible, cmbavDynamicfiltersoperator2.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavPctable_polizapolizaestado2, cmbavPctable_polizapolizaestado2_Internalname, StringUtil.Trim( StringUtil.Str( AV206PCTable_PolizaPolizaEstado2, 4, 0)), 1, cmbavPctable_polizapolizaestado2_Jsonclick, 0, "", "int", "", nRowVisible*cmbavPctable_polizapolizaestado2.Visible, cmbavPctable_polizapolizaestado2.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizaapolizanumero2_Internalname, AV194PCTable_PolizaaPolizaNumero2, nRowVisible*edtavPctable_polizaapolizanumero2_Visible, edtavPctable_polizaapolizanumero2_Enabled, "");
         nDateVisible = nRowVisible*tblTablemergeddynamicfilterspctable_polizapolizafechaemision2_Visible;
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizafechaemision2_Internalname, context.localUtil.Format( AV212PCTable_PolizaPolizaFechaEmision2, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizafechaemision_cell2_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizafechaemision2_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_label_ctrl( context, lblPctable_polizapolizafechaemision_rangemiddletext_12_Internalname, "-", "DataFilterDescription", ((StringUtil.StrCmp(lblPctable_polizapolizafechaemision_rangemiddletext_12_Class, "Invisible")==0) ? 0 : nDateVisible));
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizafechaemision_to2_Internalname, context.localUtil.Format( AV209PCTable_PolizaPolizaFechaEmision_To2, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizafechaemision_to_cell2_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizafechaemision_to2_Enabled, "dd/mm/aaaa");
         nDateVisible = nRowVisible*tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde2_Visible;
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciadesde2_Internalname, context.localUtil.Format( AV218PCTable_PolizaPolizaVigenciaDesde2, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciadesde_cell2_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciadesde2_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_label_ctrl( context, lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Internalname, "-", "DataFilterDescription", ((StringUtil.StrCmp(lblPctable_polizapolizavigenciadesde_rangemiddletext_12_Class, "Invisible")==0) ? 0 : nDateVisible));
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciadesde_to2_Internalname, context.localUtil.Format( AV215PCTable_PolizaPolizaVigenciaDesde_To2, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciadesde_to_cell2_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciadesde_to2_Enabled, "dd/mm/aaaa");
         nDateVisible = nRowVisible*tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta2_Visible;
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciahasta2_Internalname, context.localUtil.Format( AV224PCTable_PolizaPolizaVigenciaHasta2, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciahasta_cell2_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciahasta2_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_label_ctrl( context, lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Internalname, "-", "DataFilterDescription", ((StringUtil.StrCmp(lblPctable_polizapolizavigenciahasta_rangemiddletext_12_Class, "Invisible")==0) ? 0 : nDateVisible));
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciahasta_to2_Internalname, context.localUtil.Format( AV221PCTable_PolizaPolizaVigenciaHasta_To2, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciahasta_to_cell2_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciahasta_to2_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizamonedacodigo2_Internalname, AV203PCTable_PolizaMonedaCodigo2, nRowVisible*edtavPctable_polizamonedacodigo2_Visible, edtavPctable_polizamonedacodigo2_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizacontratantecodidentificador2_Internalname, AV197PCTable_PolizaContratanteCodIdentificador2, nRowVisible*edtavPctable_polizacontratantecodidentificador2_Visible, edtavPctable_polizacontratantecodidentificador2_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizacontratantenombrecompleto2_Internalname, AV200PCTable_PolizaContratanteNombreCompleto2, nRowVisible*edtavPctable_polizacontratantenombrecompleto2_Visible, edtavPctable_polizacontratantenombrecompleto2_Enabled, "");
         // Row 2's + and - follow their own flags, which StartRequest swaps when row 3 is on.
         GxWebStd.gx_button_ctrl( context, imgAdddynamicfilters2_Internalname, "+", "'ADDDYNAMICFILTERS2'", nRowVisible*imgAdddynamicfilters2_Visible);
         GxWebStd.gx_button_ctrl( context, imgRemovedynamicfilters2_Internalname, "-", "'REMOVEDYNAMICFILTERS2'", nRowVisible*imgRemovedynamicfilters2_Visible);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Dynamic filter row 3 */
         nRowVisible = (AV25DynamicFiltersEnabled3 ? 1 : 0);
         // Row 3 uses the same layout, with its flag from AV25DynamicFiltersEnabled3.
         GxWebStd.gx_div_start( context, tblTablemergeddynamicfilters3_Internalname, nRowVisible, 0, "px", 0, "px", "DynamicFilter", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix3_Internalname, "y", "DataFilterDescription", 1);
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector3, cmbavDynamicfiltersselector3_Internalname, StringUtil.RTrim( AV33DynamicFiltersSelector3), 1, cmbavDynamicfiltersselector3_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVDYNAMICFILTERSSELECTOR3.CLICK."+"'", "char", "", nRowVisible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersoperator3, cmbavDynamicfiltersoperator3_Internalname, StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0)), 1, cmbavDynamicfiltersoperator3_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVDYNAMICFILTERSOPERATOR3.CLICK."+"'", "int", "", nRowVisible*cmbavDynamicfiltersoperator3.Visible, cmbavDynamicfiltersoperator3.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavPctable_polizapolizaestado3, cmbavPctable_polizapolizaestado3_Internalname, StringUtil.Trim( StringUtil.Str( AV207PCTable_PolizaPolizaEstado3, 4, 0)), 1, cmbavPctable_polizapolizaestado3_Jsonclick, 0, "", "int", "", nRowVisible*cmbavPctable_polizapolizaestado3.Visible, cmbavPctable_polizapolizaestado3.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizaapolizanumero3_Internalname, AV195PCTable_PolizaaPolizaNumero3, nRowVisible*edtavPctable_polizaapolizanumero3_Visible, edtavPctable_polizaapolizanumero3_Enabled, "");
         nDateVisible = nRowVisible*tblTablemergeddynamicfilterspctable_polizapolizafechaemision3_Visible;
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizafechaemision3_Internalname, context.localUtil.Format( AV213PCTable_PolizaPolizaFechaEmision3, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizafechaemision_cell3_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizafechaemision3_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_label_ctrl( context, lblPctable_polizapolizafechaemision_rangemiddletext_13_Internalname, "-", "DataFilterDescription", ((StringUtil.StrCmp(lblPctable_polizapolizafechaemision_rangemiddletext_13_Class, "Invisible")==0) ? 0 : nDateVisible));
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizafechaemision_to3_Internalname, context.localUtil.Format( AV210PCTable_PolizaPolizaFechaEmision_To3, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizafechaemision_to_cell3_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizafechaemision_to3_Enabled, "dd/mm/aaaa");
         nDateVisible = nRowVisible*tblTablemergeddynamicfilterspctable_polizapolizavigenciadesde3_Visible;
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciadesde3_Internalname, context.localUtil.Format( AV219PCTable_PolizaPolizaVigenciaDesde3, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciadesde_cell3_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciadesde3_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_label_ctrl( context, lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Internalname, "-", "DataFilterDescription", ((StringUtil.StrCmp(lblPctable_polizapolizavigenciadesde_rangemiddletext_13_Class, "Invisible")==0) ? 0 : nDateVisible));
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciadesde_to3_Internalname, context.localUtil.Format( AV216PCTable_PolizaPolizaVigenciaDesde_To3, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciadesde_to_cell3_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciadesde_to3_Enabled, "dd/mm/aaaa");
         nDateVisible = nRowVisible*tblTablemergeddynamicfilterspctable_polizapolizavigenciahasta3_Visible;
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciahasta3_Internalname, context.localUtil.Format( AV225PCTable_PolizaPolizaVigenciaHasta3, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciahasta_cell3_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciahasta3_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_label_ctrl( context, lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Internalname, "-", "DataFilterDescription", ((StringUtil.StrCmp(lblPctable_polizapolizavigenciahasta_rangemiddletext_13_Class, "Invisible")==0) ? 0 : nDateVisible));
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizapolizavigenciahasta_to3_Internalname, context.localUtil.Format( AV222PCTable_PolizaPolizaVigenciaHasta_To3, "99/99/9999"), ((StringUtil.StrCmp(cellPctable_polizapolizavigenciahasta_to_cell3_Class, "Invisible")==0) ? 0 : nDateVisible), edtavPctable_polizapolizavigenciahasta_to3_Enabled, "dd/mm/aaaa");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizamonedacodigo3_Internalname, AV204PCTable_PolizaMonedaCodigo3, nRowVisible*edtavPctable_polizamonedacodigo3_Visible, edtavPctable_polizamonedacodigo3_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizacontratantecodidentificador3_Internalname, AV198PCTable_PolizaContratanteCodIdentificador3, nRowVisible*edtavPctable_polizacontratantecodidentificador3_Visible, edtavPctable_polizacontratantecodidentificador3_Enabled, "");
         GxWebStd.gx_single_line_edit( context, edtavPctable_polizacontratantenombrecompleto3_Internalname, AV201PCTable_PolizaContratanteNombreCompleto3, nRowVisible*edtavPctable_polizacontratantenombrecompleto3_Visible, edtavPctable_polizacontratantenombrecompleto3_Enabled, "");
         // Row 3 has only a - button, shown whenever the row is.
         GxWebStd.gx_button_ctrl( context, imgRemovedynamicfilters3_Internalname, "-", "'REMOVEDYNAMICFILTERS3'", nRowVisible);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         // Buscar posts RFR, the same event value as the hidden default button at the top of the
         // page.
         GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "Buscar", "RFR", 1);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Order */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "OrderedBy", "left", "top", "", "", "div");
         // The order combo and its frame come from wb_table_orderedby. The direction flag follows
         // as an edit whose visibility edtavOrdereddsc_Visible decides.
         wb_table_orderedby( true) ;
         GxWebStd.gx_single_line_edit( context, edtavOrdereddsc_Internalname, StringUtil.BoolToStr( AV56OrderedDsc), edtavOrdereddsc_Visible, 1, "");
         /* Column options: order and filter of each column */
         ucDdo_grid.SetProperty("ColumnIds", Ddo_grid_Columnids);
         // Twelve titles separated by |, in the same order as the selector's Item(1) to Item(12)
         // and the data columns of the grid. A column added to one of these lists would misalign
         // the others.
         ucDdo_grid.SetProperty("ColumnTitles", "Fecha Emision|Póliza|Vigencia Desde|Vigencia Hasta|Reaseguro facultativo|Estado|Rut Contratante|Contratante|Moneda|Participación|Renovación|Coaseguro");
         // The sort values, sorted status, filter and data-list settings come from the Ddo_grid_
         // fields, the same ones SendCloseFormHiddens keeps for the next request.
         ucDdo_grid.SetProperty("ColumnsSortValues", Ddo_grid_Columnssortvalues);
         ucDdo_grid.SetProperty("IncludeSortASC", Ddo_grid_Includesortasc);
         ucDdo_grid.SetProperty("SortedStatus", Ddo_grid_Sortedstatus);
         ucDdo_grid.SetProperty("IncludeFilter", Ddo_grid_Includefilter);
         ucDdo_grid.SetProperty("FilterType", Ddo_grid_Filtertype);
         ucDdo_grid.SetProperty("FilterIsRange", Ddo_grid_Filterisrange);
         ucDdo_grid.SetProperty("IncludeDataList", Ddo_grid_Includedatalist);
         ucDdo_grid.SetProperty("DataListType", Ddo_grid_Datalisttype);
         ucDdo_grid.SetProperty("AllowMultipleSelection", Ddo_grid_Allowmultipleselection);
         ucDdo_grid.SetProperty("DataListFixedValues", Ddo_grid_Datalistfixedvalues);
         // The _set values give the current selection and the filter text that the control shows.
         ucDdo_grid.SetProperty("SelectedValue_set", Ddo_grid_Selectedvalue_set);
         ucDdo_grid.SetProperty("FilteredText_set", Ddo_grid_Filteredtext_set);
         ucDdo_grid.SetProperty("FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         ucDdo_grid.SetProperty("SearchButtonText", Ddo_grid_Searchbuttontext);
         ucDdo_grid.Render(context, "dropdownoptions", Ddo_grid_Internalname);
         /* Grid */
         GxWebStd.gx_div_start( context, divGridtablewithpaginationbar_Internalname, 1, 0, "px", 0, "px", "GridWithPaginationBar", "left", "top", "", "", "div");
         // Column definitions in grid order: two untitled action columns, three columns fixed at
         // Visible 0, then the twelve data columns. sendrow_2432 adds each row's cells in this
         // same order.
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( edtavVisualizapoliza_Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( edtavEndosos_Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Sesion Id");
         // Sesion Id, Secuencia and Corredor Id are never shown, but every row still carries them,
         // and the click handler reads the session id back from its row.
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( 0, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Secuencia");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( 0, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Corredor Id");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( 0, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Fecha Emision");
         // From here on, the visibility values are the ones Refresh took from the column selector.
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( edtPCTable_PolizaPolizaFechaEmision_Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Póliza");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( edtPCTable_PolizaaPolizaNumero_Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Vigencia Desde");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( edtPCTable_PolizaPolizaVigenciaDesde_Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Vigencia Hasta");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( edtPCTable_PolizaPolizaVigenciaHasta_Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Reaseguro facultativo");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( chkPCTable_PolizaPolizaReaseguroFacultativo.Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Estado");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( cmbPCTable_PolizaPolizaEstado.Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Rut Contratante");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( edtPCTable_PolizaContratanteCodIdentificador_Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Contratante");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( edtPCTable_PolizaContratanteNombreCompleto_Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Moneda");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( edtPCTable_PolizaMonedaCodigo_Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Participación");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( cmbPCTable_PolizaPolizaParticipacion.Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Renovación");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( chkPCTable_PolizaPolizaRenovacion.Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.AddObjectProperty("Title", "Coaseguro");
         GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( chkPCTable_PolizaPolizaCoaseguro.Visible, 5, 0));
         GridContainer.AddColumnProperties(GridColumn);
         // The grid markup is written with the rows that sendrow_2432 has added to GridContainer.
         GridContainer.Render(subGrid_Internalname, "");
         ucGridpaginationbar.SetProperty("Class", Gridpaginationbar_Class);
         ucGridpaginationbar.SetProperty("ShowPrevious", Gridpaginationbar_Showprevious);
         ucGridpaginationbar.SetProperty("ShowNext", Gridpaginationbar_Shownext);
         ucGridpaginationbar.SetProperty("Caption", Gridpaginationbar_Caption);
         ucGridpaginationbar.SetProperty("EmptyGridCaption", Gridpaginationbar_Emptygridcaption);
         ucGridpaginationbar.SetProperty("Previous", Gridpaginationbar_Previous);
         ucGridpaginationbar.SetProperty("Next", Gridpaginationbar_Next);
         ucGridpaginationbar.SetProperty("RowsPerPageSelector", Gridpaginationbar_Rowsperpageselector);
         ucGridpaginationbar.SetProperty("RowsPerPageOptions", Gridpaginationbar_Rowsperpageoptions);
         ucGridpaginationbar.SetProperty("RowsPerPageCaption", Gridpaginationbar_Rowsperpagecaption);
         // The selected rows per page shown is subGrid_Rows, the grid's page size. The page number
         // and count come from Refresh.
         ucGridpaginationbar.SetProperty("RowsPerPageSelectedValue", subGrid_Rows);
         ucGridpaginationbar.SetProperty("CurrentPage", AV38GridCurrentPage);
         ucGridpaginationbar.SetProperty("PageCount", AV39GridPageCount);
         ucGridpaginationbar.Render(context, "paginationbar", Gridpaginationbar_Internalname);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// Closes the order block only when wbgen is true; with false it writes nothing.
      /// </summary>
      protected void wb_table_orderedby_end( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>
      /// Adds one row from the current record's A values, then moves on to the next row number. The
      /// index and the control names it leaves behind are what the next call, or DispatchEvent for
      /// a click, relies on.
      /// </summary>
      protected void sendrow_2432( )
      {
         GridRow = new GXWebRow();
         // The row id is the zero-padded index string, the same value a click posts back as
         // _EventRowId.
         GridRow.RowId = sGXsfl_243_idx;
         // The action cell posts VVISUALIZAPOLIZA.CLICK with this row's id, and DispatchEvent
         // handles it by reading this row's fields.
         GridRow.AddColumnProperties("action", edtavVisualizapoliza_Visible, "VVISUALIZAPOLIZA.CLICK", edtavVisualizapoliza_Tooltiptext);
         /* The endorsements image (not in this project) is a blank placeholder. */
         GridRow.AddColumnProperties("text", edtavEndosos_Visible, edtavEndosos_Internalname, "");
         // Hidden cells (visibility 0) still carry the session id, the sequence (up to 8 digits)
         // and the broker id (up to 10 digits). Numbers are LTrimStr'd and strings RTrimmed.
         GridRow.AddColumnProperties("edit", 0, edtPCTable_PolizaSesionId_Internalname, StringUtil.RTrim( A573PCTable_PolizaSesionId));
         GridRow.AddColumnProperties("edit", 0, edtPCTable_PolizaSecuencia_Internalname, StringUtil.LTrimStr( A574PCTable_PolizaSecuencia, 8, 0));
         GridRow.AddColumnProperties("edit", 0, edtPCTable_PolizaCorredorId_Internalname, StringUtil.LTrimStr( A599PCTable_PolizaCorredorId, 10, 0));
         // Dates use the 99/99/9999 picture, the same one as the date filters.
         GridRow.AddColumnProperties("edit", edtPCTable_PolizaPolizaFechaEmision_Visible, edtPCTable_PolizaPolizaFechaEmision_Internalname, context.localUtil.Format(A581PCTable_PolizaPolizaFechaEmision, "99/99/9999"));
         GridRow.AddColumnProperties("edit", edtPCTable_PolizaaPolizaNumero_Visible, edtPCTable_PolizaaPolizaNumero_Internalname, StringUtil.RTrim( A575PCTable_PolizaaPolizaNumero));
         GridRow.AddColumnProperties("edit", edtPCTable_PolizaPolizaVigenciaDesde_Visible, edtPCTable_PolizaPolizaVigenciaDesde_Internalname, context.localUtil.Format(A582PCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
         GridRow.AddColumnProperties("edit", edtPCTable_PolizaPolizaVigenciaHasta_Visible, edtPCTable_PolizaPolizaVigenciaHasta_Internalname, context.localUtil.Format(A583PCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
         // Checkbox values are written as a single digit, for example 1 as "1" and 0 as "0".
         GridRow.AddColumnProperties("checkbox", chkPCTable_PolizaPolizaReaseguroFacultativo.Visible, chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname, StringUtil.LTrimStr( A591PCTable_PolizaPolizaReaseguroFacultativo, 1, 0));
         // The estado cell shows the combo's description of the code. The number is formatted to
         // four places and trimmed, so 3 becomes "3" before the lookup.
         GridRow.AddColumnProperties("combobox", cmbPCTable_PolizaPolizaEstado.Visible, cmbPCTable_PolizaPolizaEstado_Internalname, cmbPCTable_PolizaPolizaEstado.getDescription(StringUtil.Trim( StringUtil.Str( A598PCTable_PolizaPolizaEstado, 4, 0))));
         GridRow.AddColumnProperties("edit", edtPCTable_PolizaContratanteCodIdentificador_Visible, edtPCTable_PolizaContratanteCodIdentificador_Internalname, A585PCTable_PolizaContratanteCodIdentificador);
         GridRow.AddColumnProperties("edit", edtPCTable_PolizaContratanteNombreCompleto_Visible, edtPCTable_PolizaContratanteNombreCompleto_Internalname, A586PCTable_PolizaContratanteNombreCompleto);
         GridRow.AddColumnProperties("edit", edtPCTable_PolizaMonedaCodigo_Visible, edtPCTable_PolizaMonedaCodigo_Internalname, StringUtil.RTrim( A587PCTable_PolizaMonedaCodigo));
         // Participation codes are RTrimmed before the lookup, so "L " and "L" find the same
         // entry.
         GridRow.AddColumnProperties("combobox", cmbPCTable_PolizaPolizaParticipacion.Visible, cmbPCTable_PolizaPolizaParticipacion_Internalname, cmbPCTable_PolizaPolizaParticipacion.getDescription(StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion)));
         GridRow.AddColumnProperties("checkbox", chkPCTable_PolizaPolizaRenovacion.Visible, chkPCTable_PolizaPolizaRenovacion_Internalname, StringUtil.LTrimStr( A590PCTable_PolizaPolizaRenovacion, 1, 0));
         GridRow.AddColumnProperties("checkbox", chkPCTable_PolizaPolizaCoaseguro.Visible, chkPCTable_PolizaPolizaCoaseguro_Internalname, StringUtil.LTrimStr( A592PCTable_PolizaPolizaCoaseguro, 1, 0));
         // The row's hashes are written before the row is added to the container.
         send_integrity_lvl_hashes( ) ;
         GridContainer.AddRow(GridRow);
         // The index advances only after the row is added. For example, after row 7 it is 8, and
         // sGXsfl_243_idx becomes "0008" through PadL to four places with zeros.
         nGXsfl_243_idx = nGXsfl_243_idx+1;
         sGXsfl_243_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_243_idx, 4, 0), 4, "0");
         // The controls are renamed at once, so any later use of the internal names points at the
         // next row.
         SubsflControlProps_2432( ) ;
      }

      /// <summary>
      /// Appends the row suffix to each control name in the row; for example, "0003" gives
      /// vVISUALIZAPOLIZA_0003. It must run whenever sGXsfl_243_idx changes, as sendrow_2432 and
      /// DispatchEvent do, or the names point at the wrong row.
      /// </summary>
      protected void SubsflControlProps_2432( )
      {
         edtavVisualizapoliza_Internalname = "vVISUALIZAPOLIZA_"+sGXsfl_243_idx;
         edtavEndosos_Internalname = "vENDOSOS_"+sGXsfl_243_idx;
         edtPCTable_PolizaSesionId_Internalname = "PCTABLE_POLIZASESIONID_"+sGXsfl_243_idx;
         edtPCTable_PolizaSecuencia_Internalname = "PCTABLE_POLIZASECUENCIA_"+sGXsfl_243_idx;
         edtPCTable_PolizaCorredorId_Internalname = "PCTABLE_POLIZACORREDORID_"+sGXsfl_243_idx;
         edtPCTable_PolizaPolizaFechaEmision_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION_"+sGXsfl_243_idx;
         edtPCTable_PolizaaPolizaNumero_Internalname = "PCTABLE_POLIZAAPOLIZANUMERO_"+sGXsfl_243_idx;
         edtPCTable_PolizaPolizaVigenciaDesde_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE_"+sGXsfl_243_idx;
         edtPCTable_PolizaPolizaVigenciaHasta_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA_"+sGXsfl_243_idx;
         chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname = "PCTABLE_POLIZAPOLIZAREASEGUROFACULTATIVO_"+sGXsfl_243_idx;
         cmbPCTable_PolizaPolizaEstado_Internalname = "PCTABLE_POLIZAPOLIZAESTADO_"+sGXsfl_243_idx;
         edtPCTable_PolizaContratanteCodIdentificador_Internalname = "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR_"+sGXsfl_243_idx;
         edtPCTable_PolizaContratanteNombreCompleto_Internalname = "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO_"+sGXsfl_243_idx;
         edtPCTable_PolizaMonedaCodigo_Internalname = "PCTABLE_POLIZAMONEDACODIGO_"+sGXsfl_243_idx;
         cmbPCTable_PolizaPolizaParticipacion_Internalname = "PCTABLE_POLIZAPOLIZAPARTICIPACION_"+sGXsfl_243_idx;
         chkPCTable_PolizaPolizaRenovacion_Internalname = "PCTABLE_POLIZAPOLIZARENOVACION_"+sGXsfl_243_idx;
         chkPCTable_PolizaPolizaCoaseguro_Internalname = "PCTABLE_POLIZAPOLIZACOASEGURO_"+sGXsfl_243_idx;
      }

      /// <summary>
      /// The grid is rebuilt from these arguments and not from stored state. The whole page,
      /// this grid included, is drawn after the event that asks for the refresh.
      /// </summary>
      protected void gxgrGrid_refresh( int subGrid_Rows,
                                    string AV31DynamicFiltersSelector1,
                                    short AV27DynamicFiltersOperator1,
                                    short AV205PCTable_PolizaPolizaEstado1,
                                    string AV193PCTable_PolizaaPolizaNumero1,
                                    DateTime AV211PCTable_PolizaPolizaFechaEmision1,
                                    DateTime AV208PCTable_PolizaPolizaFechaEmision_To1,
                                    DateTime AV217PCTable_PolizaPolizaVigenciaDesde1,
                                    DateTime AV214PCTable_PolizaPolizaVigenciaDesde_To1,
                                    DateTime AV223PCTable_PolizaPolizaVigenciaHasta1,
                                    DateTime AV220PCTable_PolizaPolizaVigenciaHasta_To1,
                                    string AV202PCTable_PolizaMonedaCodigo1,
                                    string AV196PCTable_PolizaContratanteCodIdentificador1,
                                    string AV199PCTable_PolizaContratanteNombreCompleto1,
                                    string AV32DynamicFiltersSelector2,
                                    short AV28DynamicFiltersOperator2,
                                    short AV206PCTable_PolizaPolizaEstado2,
                                    string AV194PCTable_PolizaaPolizaNumero2,
                                    DateTime AV212PCTable_PolizaPolizaFechaEmision2,
                                    DateTime AV209PCTable_PolizaPolizaFechaEmision_To2,
                                    DateTime AV218PCTable_PolizaPolizaVigenciaDesde2,
                                    DateTime AV215PCTable_PolizaPolizaVigenciaDesde_To2,
                                    DateTime AV224PCTable_PolizaPolizaVigenciaHasta2,
                                    DateTime AV221PCTable_PolizaPolizaVigenciaHasta_To2,
                                    string AV203PCTable_PolizaMonedaCodigo2,
                                    string AV197PCTable_PolizaContratanteCodIdentificador2,
                                    string AV200PCTable_PolizaContratanteNombreCompleto2,
                                    string AV33DynamicFiltersSelector3,
                                    short AV29DynamicFiltersOperator3,
                                    short AV207PCTable_PolizaPolizaEstado3,
                                    string AV195PCTable_PolizaaPolizaNumero3,
                                    DateTime AV213PCTable_PolizaPolizaFechaEmision3,
                                    DateTime AV210PCTable_PolizaPolizaFechaEmision_To3,
                                    DateTime AV219PCTable_PolizaPolizaVigenciaDesde3,
                                    DateTime AV216PCTable_PolizaPolizaVigenciaDesde_To3,
                                    DateTime AV225PCTable_PolizaPolizaVigenciaHasta3,
                                    DateTime AV222PCTable_PolizaPolizaVigenciaHasta_To3,
                                    string AV204PCTable_PolizaMonedaCodigo3,
                                    string AV198PCTable_PolizaContratanteCodIdentificador3,
                                    string AV201PCTable_PolizaContratanteNombreCompleto3,
                                    short AV54OrderedBy,
                                    bool AV56OrderedDsc,
                                    string AV180SesionId,
                                    short AV52ManageFiltersExecutionStep,
                                    bool AV24DynamicFiltersEnabled2,
                                    bool AV25DynamicFiltersEnabled3,
                                    GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV7ColumnsSelector,
                                    DateTime AV259TFPCTable_PolizaPolizaFechaEmision,
                                    DateTime AV260TFPCTable_PolizaPolizaFechaEmision_To,
                                    string AV229TFPCTable_PolizaaPolizaNumero,
                                    string AV230TFPCTable_PolizaaPolizaNumero_Sel,
                                    DateTime AV268TFPCTable_PolizaPolizaVigenciaDesde,
                                    DateTime AV269TFPCTable_PolizaPolizaVigenciaDesde_To,
                                    DateTime AV270TFPCTable_PolizaPolizaVigenciaHasta,
                                    DateTime AV271TFPCTable_PolizaPolizaVigenciaHasta_To,
                                    short AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel,
                                    GeneXus.Utils.GxSimpleCollection<short> AV256TFPCTable_PolizaPolizaEstado_Sels,
                                    string AV233TFPCTable_PolizaContratanteCodIdentificador,
                                    string AV234TFPCTable_PolizaContratanteCodIdentificador_Sel,
                                    string AV235TFPCTable_PolizaContratanteNombreCompleto,
                                    string AV236TFPCTable_PolizaContratanteNombreCompleto_Sel,
                                    string AV243TFPCTable_PolizaMonedaCodigo,
                                    string AV244TFPCTable_PolizaMonedaCodigo_Sel,
                                    GeneXus.Utils.GxSimpleCollection<string> AV261TFPCTable_PolizaPolizaParticipacion_Sels,
                                    short AV265TFPCTable_PolizaPolizaRenovacion_Sel,
                                    short AV249TFPCTable_PolizaPolizaCoaseguro_Sel,
                                    string AV350Pgmname,
                                    GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV40GridState,
                                    bool AV26DynamicFiltersIgnoreFirst,
                                    bool AV30DynamicFiltersRemoving,
                                    DateTime Gx_date )
      {
         // Each argument overwrites the field of the same name, in parameter order. The two
         // collection arguments are reference types, so the fields end up sharing the caller's
         // lists.
         this.subGrid_Rows = subGrid_Rows;
         this.AV31DynamicFiltersSelector1 = AV31DynamicFiltersSelector1;
         this.AV27DynamicFiltersOperator1 = AV27DynamicFiltersOperator1;
         this.AV205PCTable_PolizaPolizaEstado1 = AV205PCTable_PolizaPolizaEstado1;
         this.AV193PCTable_PolizaaPolizaNumero1 = AV193PCTable_PolizaaPolizaNumero1;
         this.AV211PCTable_PolizaPolizaFechaEmision1 = AV211PCTable_PolizaPolizaFechaEmision1;
         this.AV208PCTable_PolizaPolizaFechaEmision_To1 = AV208PCTable_PolizaPolizaFechaEmision_To1;
         this.AV217PCTable_PolizaPolizaVigenciaDesde1 = AV217PCTable_PolizaPolizaVigenciaDesde1;
         this.AV214PCTable_PolizaPolizaVigenciaDesde_To1 = AV214PCTable_PolizaPolizaVigenciaDesde_To1;
         this.AV223PCTable_PolizaPolizaVigenciaHasta1 = AV223PCTable_PolizaPolizaVigenciaHasta1;
         this.AV220PCTable_PolizaPolizaVigenciaHasta_To1 = AV220PCTable_PolizaPolizaVigenciaHasta_To1;
         this.AV202PCTable_PolizaMonedaCodigo1 = AV202PCTable_PolizaMonedaCodigo1;
         this.AV196PCTable_PolizaContratanteCodIdentificador1 = AV196PCTable_PolizaContratanteCodIdentificador1;
         this.AV199PCTable_PolizaContratanteNombreCompleto1 = AV199PCTable_PolizaContratanteNombreCompleto1;
         this.AV32DynamicFiltersSelector2 = AV32DynamicFiltersSelector2;
         this.AV28DynamicFiltersOperator2 = AV28DynamicFiltersOperator2;
         this.AV206PCTable_PolizaPolizaEstado2 = AV206PCTable_PolizaPolizaEstado2;
         this.AV194PCTable_PolizaaPolizaNumero2 = AV194PCTable_PolizaaPolizaNumero2;
         this.AV212PCTable_PolizaPolizaFechaEmision2 = AV212PCTable_PolizaPolizaFechaEmision2;
         this.AV209PCTable_PolizaPolizaFechaEmision_To2 = AV209PCTable_PolizaPolizaFechaEmision_To2;
         this.AV218PCTable_PolizaPolizaVigenciaDesde2 = AV218PCTable_PolizaPolizaVigenciaDesde2;
         this.AV215PCTable_PolizaPolizaVigenciaDesde_To2 = AV215PCTable_PolizaPolizaVigenciaDesde_To2;
         this.AV224PCTable_PolizaPolizaVigenciaHasta2 = AV224PCTable_PolizaPolizaVigenciaHasta2;
         this.AV221PCTable_PolizaPolizaVigenciaHasta_To2 = AV221PCTable_PolizaPolizaVigenciaHasta_To2;
         this.AV203PCTable_PolizaMonedaCodigo2 = AV203PCTable_PolizaMonedaCodigo2;
         this.AV197PCTable_PolizaContratanteCodIdentificador2 = AV197PCTable_PolizaContratanteCodIdentificador2;
         this.AV200PCTable_PolizaContratanteNombreCompleto2 = AV200PCTable_PolizaContratanteNombreCompleto2;
         this.AV33DynamicFiltersSelector3 = AV33DynamicFiltersSelector3;
         this.AV29DynamicFiltersOperator3 = AV29DynamicFiltersOperator3;
         this.AV207PCTable_PolizaPolizaEstado3 = AV207PCTable_PolizaPolizaEstado3;
         this.AV195PCTable_PolizaaPolizaNumero3 = AV195PCTable_PolizaaPolizaNumero3;
         this.AV213PCTable_PolizaPolizaFechaEmision3 = AV213PCTable_PolizaPolizaFechaEmision3;
         this.AV210PCTable_PolizaPolizaFechaEmision_To3 = AV210PCTable_PolizaPolizaFechaEmision_To3;
         this.AV219PCTable_PolizaPolizaVigenciaDesde3 = AV219PCTable_PolizaPolizaVigenciaDesde3;
         this.AV216PCTable_PolizaPolizaVigenciaDesde_To3 = AV216PCTable_PolizaPolizaVigenciaDesde_To3;
         this.AV225PCTable_PolizaPolizaVigenciaHasta3 = AV225PCTable_PolizaPolizaVigenciaHasta3;
         this.AV222PCTable_PolizaPolizaVigenciaHasta_To3 = AV222PCTable_PolizaPolizaVigenciaHasta_To3;
         this.AV204PCTable_PolizaMonedaCodigo3 = AV204PCTable_PolizaMonedaCodigo3;
         this.AV198PCTable_PolizaContratanteCodIdentificador3 = AV198PCTable_PolizaContratanteCodIdentificador3;
         this.AV201PCTable_PolizaContratanteNombreCompleto3 = AV201PCTable_PolizaContratanteNombreCompleto3;
         this.AV54OrderedBy = AV54OrderedBy;
         this.AV56OrderedDsc = AV56OrderedDsc;
         this.AV180SesionId = AV180SesionId;
         this.AV52ManageFiltersExecutionStep = AV52ManageFiltersExecutionStep;
         this.AV24DynamicFiltersEnabled2 = AV24DynamicFiltersEnabled2;
         this.AV25DynamicFiltersEnabled3 = AV25DynamicFiltersEnabled3;
         this.AV7ColumnsSelector = AV7ColumnsSelector;
         this.AV259TFPCTable_PolizaPolizaFechaEmision = AV259TFPCTable_PolizaPolizaFechaEmision;
         this.AV260TFPCTable_PolizaPolizaFechaEmision_To = AV260TFPCTable_PolizaPolizaFechaEmision_To;
         this.AV229TFPCTable_PolizaaPolizaNumero = AV229TFPCTable_PolizaaPolizaNumero;
         this.AV230TFPCTable_PolizaaPolizaNumero_Sel = AV230TFPCTable_PolizaaPolizaNumero_Sel;
         this.AV268TFPCTable_PolizaPolizaVigenciaDesde = AV268TFPCTable_PolizaPolizaVigenciaDesde;
         this.AV269TFPCTable_PolizaPolizaVigenciaDesde_To = AV269TFPCTable_PolizaPolizaVigenciaDesde_To;
         this.AV270TFPCTable_PolizaPolizaVigenciaHasta = AV270TFPCTable_PolizaPolizaVigenciaHasta;
         this.AV271TFPCTable_PolizaPolizaVigenciaHasta_To = AV271TFPCTable_PolizaPolizaVigenciaHasta_To;
         this.AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel = AV264TFPCTable_PolizaPolizaReaseguroFacultativo_Sel;
         this.AV256TFPCTable_PolizaPolizaEstado_Sels = AV256TFPCTable_PolizaPolizaEstado_Sels;
         this.AV233TFPCTable_PolizaContratanteCodIdentificador = AV233TFPCTable_PolizaContratanteCodIdentificador;
         this.AV234TFPCTable_PolizaContratanteCodIdentificador_Sel = AV234TFPCTable_PolizaContratanteCodIdentificador_Sel;
         this.AV235TFPCTable_PolizaContratanteNombreCompleto = AV235TFPCTable_PolizaContratanteNombreCompleto;
         this.AV236TFPCTable_PolizaContratanteNombreCompleto_Sel = AV236TFPCTable_PolizaContratanteNombreCompleto_Sel;
         this.AV243TFPCTable_PolizaMonedaCodigo = AV243TFPCTable_PolizaMonedaCodigo;
         this.AV244TFPCTable_PolizaMonedaCodigo_Sel = AV244TFPCTable_PolizaMonedaCodigo_Sel;
         this.AV261TFPCTable_PolizaPolizaParticipacion_Sels = AV261TFPCTable_PolizaPolizaParticipacion_Sels;
         this.AV265TFPCTable_PolizaPolizaRenovacion_Sel = AV265TFPCTable_PolizaPolizaRenovacion_Sel;
         this.AV249TFPCTable_PolizaPolizaCoaseguro_Sel = AV249TFPCTable_PolizaPolizaCoaseguro_Sel;
         this.AV350Pgmname = AV350Pgmname;
         this.AV40GridState = AV40GridState;
         this.AV26DynamicFiltersIgnoreFirst = AV26DynamicFiltersIgnoreFirst;
         this.AV30DynamicFiltersRemoving = AV30DynamicFiltersRemoving;
         this.Gx_date = Gx_date;
         // The current-record counter is set back to 0 before any refresh below reads the grid.
         GRID_nCurrentRecord = 0;
         // Only in an ajax call is the grid refreshed here. Otherwise this method just stores the
         // values and writes the footer hashes.
         if ( isAjaxCallMode( ) )
         {
            RefreshGrid( ) ;
         }
         // The footer hashes are written in both cases, after any refresh.
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Writes the program name and today's date as hidden fields, each paired with a token signed
      /// over its value under a gxhash_ name.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV350Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV350Pgmname, "")), context));
         // Today's date goes out by DToC with "/" separators. Its token is signed over the date
         // value itself rather than over this text.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         // GXKey is set from the GX_SESSION_ID cookie, decrypted with the server key. It is set
         // last, after both tokens are written.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Only delegates to before_start_formulas.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* Stand-alone formulas. */
         before_start_formulas( ) ;
      }

      protected void clear_multi_value_controls( )
      {
         // Only in an ajax call do the combos get a chance to reload their lists, through
         // dynload_actions.
         if ( isAjaxCallMode( ) )
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Puts each filter and order variable back as the current value of its combo and sends the
      /// combo's values to the client. Strings are RTrimmed, and numbers are formatted by Str to
      /// four places and trimmed, so operator 2 gives "2". The grid's estado and participation
      /// combos are not set here.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV31DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV27DynamicFiltersOperator1, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado1.CurrentValue = StringUtil.Trim( StringUtil.Str( AV205PCTable_PolizaPolizaEstado1, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado1_Internalname, "Values", cmbavPctable_polizapolizaestado1.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV32DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV28DynamicFiltersOperator2, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado2.CurrentValue = StringUtil.Trim( StringUtil.Str( AV206PCTable_PolizaPolizaEstado2, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado2_Internalname, "Values", cmbavPctable_polizapolizaestado2.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV33DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV29DynamicFiltersOperator3, 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         cmbavPctable_polizapolizaestado3.CurrentValue = StringUtil.Trim( StringUtil.Str( AV207PCTable_PolizaPolizaEstado3, 4, 0));
         AssignProp("", false, cmbavPctable_polizapolizaestado3_Internalname, "Values", cmbavPctable_polizapolizaestado3.ToJavascriptSource(), true);
         // The order combo follows the same rule, with AV54OrderedBy as its current value.
         cmbavOrderedby.CurrentValue = StringUtil.Trim( StringUtil.Str( AV54OrderedBy, 4, 0));
         AssignProp("", false, cmbavOrderedby_Internalname, "Values", cmbavOrderedby.ToJavascriptSource(), true);
      }

      protected void dynload_actions( )
      {
         /* No combo box of this page takes its values from the database. */
      }

   }

}
