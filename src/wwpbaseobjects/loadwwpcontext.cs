/*
 * Hands the caller a new user context tied to the caller's runtime context; nothing is read or
 * stored.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Gives the context of the signed-in user: a new one, since no member of it is read.
   /// </summary>
   public class loadwwpcontext : GXProcedure
   {
      private SdtWWPContext AV8WWPContext ;
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         this.AV8WWPContext = new SdtWWPContext(context) ;
         initialize();
         executePrivate();
         // The out value is the instance made in executePrivate, which replaces the one created
         // before initialize.
         aP0_WWPContext=this.AV8WWPContext;
      }

      void executePrivate( )
      {
         AV8WWPContext = new SdtWWPContext(context);
         cleanup();
      }

      public override void cleanup( )
      {
         // Built through its only constructor, IsMain is false, so the caller's connections stay
         // open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
      }

   }

}
