/*
 * Renders a fixed page. initialize sets the form caption, and webExecute writes the headers, the
 * opening form, the caption as a heading, the message label, the hidden fields and the closing
 * tags, in that order, before cleanup. No query parameter is read.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The page a program sends the user to when the user may not use it
   /// (notauthorized.aspx?PROGRAMNAME). It only says so.
   /// </summary>
   public class notauthorized : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public notauthorized( )
      {
         // Built without a context, it is the request's main page, so it owns a new context and
         // cleanup closes that context's connections.
         context = new GxContext( );
         IsMain = true;
      }

      public notauthorized( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         initialize();
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         context.WriteHtmlText( "<h1>"+System.Web.HttpUtility.HtmlEncode( Form.Caption)+"</h1>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKNOTAUTHORIZED", "No tiene autorización para usar esta funcionalidad.", "TextBlock", 1);
         GxWebStd.gx_hidden_fields( context);
         context.WriteHtmlText( "</form></body></html>") ;
         cleanup();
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
         Form.Caption = "No autorizado";
      }

   }

}
