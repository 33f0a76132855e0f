/*
 * Reads a grid state XML string from the web session under the given key, where savegridstate left
 * it through saveuserkeyvalue. Two entry points share one path: execute returns the string through
 * an out parameter, and executeUdp returns it as a value.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Gives the grid state XML stored under the key by savegridstate; "" when none is stored.
   /// </summary>
   public class loadgridstate : GXProcedure
   {
      private string AV8Name ;
      private string AV9GridStateXml ;
      /// <summary>
      /// Serves only as the target of the out argument when executeUdp calls execute; the value
      /// executeUdp returns is read from AV9GridStateXml.
      /// </summary>
      private string aP1_GridStateXml ;
      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Name ,
                           out string aP1_GridStateXml )
      {
         this.AV8Name = aP0_Name;
         this.AV9GridStateXml = "" ;
         initialize();
         executePrivate();
         aP1_GridStateXml=this.AV9GridStateXml;
      }

      public string executeUdp( string aP0_Name )
      {
         // savefilteras uses this form to fetch the current grid state before saving it under a
         // filter name.
         execute(aP0_Name, out aP1_GridStateXml);
         return AV9GridStateXml ;
      }

      void executePrivate( )
      {
         AV9GridStateXml = context.GetSession().Get(AV8Name);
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
         AV9GridStateXml = "";
      }

   }

}
