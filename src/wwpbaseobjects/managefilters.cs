/*
 * Shows and prunes the saved filter list of one session key. webExecute runs the steps in a fixed
 * order: initialize creates the empty list, PA0T2 reads the key and loads the stored JSON into it,
 * EVT0T2 handles a 'DELETE' post, and only then WB0T0 renders the list and the form closes with
 * the key in a hidden field. A deletion rewrites the whole remaining list under the same key, so
 * the next request loads the shortened list.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// "Manage filters": lists the saved filters of the list kept in the web session under the key
   /// given as parameter (managefilters.aspx?COLLECTIONKEY), each with a button that deletes it.
   /// The key goes back in a hidden field, so the post of 'DELETE' still has it; the button sets
   /// vFILTERNAME to the name of its filter.
   /// </summary>
   public class managefilters : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Empty when no key was given; the list then stays empty and the page shows the no-filters
      /// notice.
      /// </summary>
      private string AV8UserKey ;
      private string AV9FilterName ;
      private GXBaseCollection<SdtGridStateCollection_Item> AV10GridStateCollection ;
      private SdtGridStateCollection_Item AV11GridStateCollectionItem ;
      /// <summary>
      /// One-based position shared by the delete loop and the rendering loop; each sets it to 1
      /// before use.
      /// </summary>
      private int AV12GXV1 ;
      private string sEvt ;
      public managefilters( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public managefilters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         // Must precede PA0T2, which loads into the collection created here.
         initialize();
         PA0T2( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Handled before rendering, so a deleted filter no longer appears in the list written
            // below.
            EVT0T2( ) ;
         }
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         WB0T0( ) ;
         RenderHtmlCloseForm0T2( ) ;
         cleanup();
      }

      /// <summary>
      /// The parameter: from the query string when the page opens, from the hidden field on a
      /// post.
      /// </summary>
      protected void PA0T2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV8UserKey = cgiGet( "vUSERKEY");
         }
         else
         {
            AV8UserKey = GetNextPar( );
         }
         if ( ! String.IsNullOrEmpty(AV8UserKey) )
         {
            AV10GridStateCollection.FromJSonString(context.GetSession().Get(AV8UserKey), null);
         }
      }

      protected void EVT0T2( )
      {
         // Any event other than 'DELETE' is ignored.
         sEvt = EventName;
         if ( StringUtil.StrCmp(sEvt, "'DELETE'") == 0 )
         {
            AV9FilterName = cgiGet( "vFILTERNAME");
            E110T2 ();
         }
      }

      protected void E110T2( )
      {
         /* 'Delete' Routine */
         AV12GXV1 = 1;
         // Stops at the first exact title match: with titles A, B, A and name A, position 1 goes
         // and the list becomes B, A.
         while ( AV12GXV1 <= AV10GridStateCollection.Count )
         {
            AV11GridStateCollectionItem = AV10GridStateCollection.Item(AV12GXV1);
            if ( StringUtil.StrCmp(AV11GridStateCollectionItem.gxTpr_Title, AV9FilterName) == 0 )
            {
               AV10GridStateCollection.RemoveItem(AV12GXV1);
               // Saves the remaining list back under the same key; when no title matches, nothing
               // is saved and no message is shown.
               new wwpbaseobjects.saveuserkeyvalue(context).execute( AV8UserKey, AV10GridStateCollection.ToJSonString(false));
               GX_msglist.addItem("Filtro eliminado.");
               break;
            }
            AV12GXV1 = AV12GXV1+1;
         }
      }

      /// <summary>
      /// The list: one row per saved filter, its name and its delete button.
      /// </summary>
      protected void WB0T0( )
      {
         context.WriteHtmlText( "<h1>"+System.Web.HttpUtility.HtmlEncode( Form.Caption)+"</h1>") ;
         GxWebStd.gx_msg_list( context);
         if ( AV10GridStateCollection.Count == 0 )
         {
            GxWebStd.gx_label_ctrl( context, "TEXTBLOCKNOFILTERS", "No hay filtros guardados.", "TextBlock", 1);
            return;
         }
         GxWebStd.gx_table_start( context, "GRIDFILTERS", "GRIDFILTERS", "", "", 0, "", "", 1, 2, "", "", "Grid", 1);
         AV12GXV1 = 1;
         while ( AV12GXV1 <= AV10GridStateCollection.Count )
         {
            AV11GridStateCollectionItem = AV10GridStateCollection.Item(AV12GXV1);
            context.WriteHtmlText( "<tr><td>") ;
            // Control ids carry the one-based position, e.g. FILTERNAME_3 and BTNDELETE_3 for the
            // third filter.
            GxWebStd.gx_label_ctrl( context, "FILTERNAME_"+StringUtil.LTrimStr( AV12GXV1, 4, 0), AV11GridStateCollectionItem.gxTpr_Title, "Attribute", 1);
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_button_ctrl( context, "BTNDELETE_"+StringUtil.LTrimStr( AV12GXV1, 4, 0), "Eliminar", "'DELETE';vFILTERNAME="+UrlEncode( AV11GridStateCollectionItem.gxTpr_Title), 1);
            context.WriteHtmlText( "</td></tr>") ;
            AV12GXV1 = AV12GXV1+1;
         }
         context.WriteHtmlText( "</table>") ;
      }

      protected void RenderHtmlCloseForm0T2( )
      {
         // Written on every render, so the next post can read the key back in PA0T2.
         GxWebStd.gx_hidden_field( context, "vUSERKEY", AV8UserKey);
         GxWebStd.gx_hidden_fields( context);
         context.WriteHtmlText( "</form></body></html>") ;
      }

      public override void cleanup( )
      {
         // Connections close only when the page was run directly, not when built with a caller's
         // context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         Form = new GXWebForm();
         Form.Caption = "Administrar filtros";
         AV8UserKey = "";
         AV9FilterName = "";
         AV10GridStateCollection = new GXBaseCollection<SdtGridStateCollection_Item>( context, "Item", "");
         sEvt = "";
      }

   }

}
