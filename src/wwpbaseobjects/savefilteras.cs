/*
 * Serves both the first GET and the post back. webExecute reads the parameters in PA0S2 and runs
 * the event handler only on POST; it then draws the form and closes it with the two keys as hidden
 * fields. The 'SAVE' handler loads the current grid state XML with loadgridstate and reads the
 * saved-filter list from the session. It then replaces or adds the entry for the name and writes
 * the whole list back as JSON through saveuserkeyvalue, where getfilterbyname later finds it.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// "Save filter as": keeps the grid's current state under a name in the list of saved filters.
   /// Opened as savefilteras.aspx?COLLECTIONKEY,GRIDSTATEKEY: the first is the session key of the
   /// list (JSON of GridStateCollection items), the second the session key of the grid state XML
   /// to save. Both go back in hidden fields, so the post of 'SAVE' still has them.
   /// </summary>
   public class savefilteras : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private string AV8UserKey ;
      private string AV9GridStateKey ;
      private string AV10FilterName ;
      private string AV11GridStateXml ;
      private GXBaseCollection<SdtGridStateCollection_Item> AV12GridStateCollection ;
      private SdtGridStateCollection_Item AV13GridStateCollectionItem ;
      private int AV14GXV1 ;
      private bool AV15Found ;
      private string sEvt ;
      private string edtavFiltername_Internalname ;
      public savefilteras( )
      {
         context = new GxContext( );
         // Run as a page, it owns a new context, so cleanup closes that context's connections.
         IsMain = true;
      }

      public savefilteras( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         initialize();
         PA0S2( ) ;
         // A GET raises no event, so the form is only drawn.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            EVT0S2( ) ;
         }
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         WB0S0( ) ;
         RenderHtmlCloseForm0S2( ) ;
         cleanup();
      }

      /// <summary>
      /// The parameters: from the query string when the page opens, from the hidden fields on a
      /// post.
      /// </summary>
      protected void PA0S2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On a post, the keys come back from the hidden fields written by
            // RenderHtmlCloseForm0S2 and the name comes from the edit box; the query string is not
            // read.
            AV8UserKey = cgiGet( "vUSERKEY");
            AV9GridStateKey = cgiGet( "vGRIDSTATEKEY");
            AV10FilterName = cgiGet( edtavFiltername_Internalname);
         }
         else
         {
            // The order of the query parameters matters: the list key comes first, then the grid
            // state key.
            AV8UserKey = GetNextPar( );
            AV9GridStateKey = GetNextPar( );
         }
      }

      protected void EVT0S2( )
      {
         sEvt = EventName;
         if ( StringUtil.StrCmp(sEvt, "'SAVE'") == 0 )
         {
            E110S2 ();
         }
      }

      protected void E110S2( )
      {
         /* 'Save' Routine */
         if ( String.IsNullOrEmpty(StringUtil.Trim( AV10FilterName)) )
         {
            // A blank or all-space name stops the save; the message is shown and the form is drawn
            // again with both keys kept.
            GX_msglist.addItem("Ingrese un nombre.");
            return;
         }
         // The trimmed name is both the lookup key and the stored title, so " Vigentes " and
         // "Vigentes" match the same entry.
         AV10FilterName = StringUtil.Trim( AV10FilterName);
         // The grid state saved is the one in the session at the time of the post, not one sent by
         // the page.
         AV11GridStateXml = new wwpbaseobjects.loadgridstate(context).executeUdp( AV9GridStateKey);
         AV12GridStateCollection.FromJSonString(context.GetSession().Get(AV8UserKey), null);
         AV15Found = false;
         AV14GXV1 = 1;
         // Entries are scanned from 1 to Count, and the first whose title equals the name gets the
         // new XML.
         while ( AV14GXV1 <= AV12GridStateCollection.Count )
         {
            AV13GridStateCollectionItem = AV12GridStateCollection.Item(AV14GXV1);
            if ( StringUtil.StrCmp(AV13GridStateCollectionItem.gxTpr_Title, AV10FilterName) == 0 )
            {
               AV13GridStateCollectionItem.gxTpr_Gridstatexml = AV11GridStateXml;
               AV15Found = true;
               break;
            }
            AV14GXV1 = AV14GXV1+1;
         }
         // With no match, a new entry with the name and XML is added, so the list grows by one.
         if ( ! AV15Found )
         {
            AV13GridStateCollectionItem = new SdtGridStateCollection_Item(context);
            AV13GridStateCollectionItem.gxTpr_Title = AV10FilterName;
            AV13GridStateCollectionItem.gxTpr_Gridstatexml = AV11GridStateXml;
            AV12GridStateCollection.Add(AV13GridStateCollectionItem, 0);
         }
         // The whole list is written back as JSON under the list key, replacing the previous
         // value.
         new wwpbaseobjects.saveuserkeyvalue(context).execute( AV8UserKey, AV12GridStateCollection.ToJSonString(false));
         GX_msglist.addItem("Filtro guardado.");
      }

      protected void WB0S0( )
      {
         context.WriteHtmlText( "<h1>"+System.Web.HttpUtility.HtmlEncode( Form.Caption)+"</h1>") ;
         GxWebStd.gx_msg_list( context);
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "FormCell", "left", "top", "", "", "div");
         GxWebStd.gx_label_element( context, edtavFiltername_Internalname, "Nombre", "", 1, true, "");
         // After a save, the edit box still shows the trimmed name.
         GxWebStd.gx_single_line_edit( context, edtavFiltername_Internalname, AV10FilterName, 1, 1, "");
         GxWebStd.gx_button_ctrl( context, "BTNSAVE", "Guardar", "'SAVE'", 1);
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      protected void RenderHtmlCloseForm0S2( )
      {
         GxWebStd.gx_hidden_field( context, "vUSERKEY", AV8UserKey);
         GxWebStd.gx_hidden_field( context, "vGRIDSTATEKEY", AV9GridStateKey);
         GxWebStd.gx_hidden_fields( context);
         context.WriteHtmlText( "</form></body></html>") ;
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         Form = new GXWebForm();
         Form.Caption = "Guardar filtro como";
         AV8UserKey = "";
         AV9GridStateKey = "";
         AV10FilterName = "";
         AV11GridStateXml = "";
         AV12GridStateCollection = new GXBaseCollection<SdtGridStateCollection_Item>( context, "Item", "");
         sEvt = "";
         // The same internal name is used to read the posted value and to draw the edit box, so
         // the two must stay equal.
         edtavFiltername_Internalname = "vFILTERNAME";
      }

   }

}
