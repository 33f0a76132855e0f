/*
 * Reads a columns selector back from the web session as an XML string under the given key. It is
 * the counterpart of savecolumnsselectorstate, which stores the string through saveuserkeyvalue in
 * the same session. The string is returned as stored, without parsing.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Gives the columns selector XML stored under the key by savecolumnsselectorstate; "" when
   /// none is stored.
   /// </summary>
   public class loadcolumnsselectorstate : GXProcedure
   {
      private string AV8UserKey ;
      private string AV9UserCustomValue ;
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserKey ,
                           out string aP1_UserCustomValue )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9UserCustomValue = "" ;
         initialize();
         executePrivate();
         aP1_UserCustomValue=this.AV9UserCustomValue;
      }

      void executePrivate( )
      {
         // Session values last only as long as the session, so a new session starts with nothing
         // stored under the key.
         AV9UserCustomValue = context.GetSession().Get(AV8UserKey);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV9UserCustomValue = "";
      }

   }

}
