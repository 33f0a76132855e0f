/*
 * Passes the key and XML unchanged to saveuserkeyvalue; loadgridstate and savefilteras read the
 * XML back from the session under that same key.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Stores a grid state XML under its key (program name plus "GridState") through
   /// saveuserkeyvalue.
   /// </summary>
   public class savegridstate : GXProcedure
   {
      private string AV8Name ;
      private string AV9GridStateXml ;
      public savegridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Name ,
                           string aP1_GridStateXml )
      {
         this.AV8Name = aP0_Name;
         this.AV9GridStateXml = aP1_GridStateXml;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The session write and the data store commit are done in saveuserkeyvalue's execute and
         // cleanup; a second save under the same key replaces the first value in the session.
         new GeneXus.Programs.wwpbaseobjects.saveuserkeyvalue(context ).execute(  AV8Name,  AV9GridStateXml) ;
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
      }

   }

}
