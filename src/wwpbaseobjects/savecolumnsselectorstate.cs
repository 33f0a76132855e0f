/*
 * Passes the name and XML unchanged to saveuserkeyvalue, and loadcolumnsselectorstate reads the
 * same key back. The XML is stored as given, without being checked.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Stores a columns selector XML under its key (e.g. "polizas_dvColumnsSelector") through
   /// saveuserkeyvalue.
   /// </summary>
   public class savecolumnsselectorstate : GXProcedure
   {
      private string AV8Name ;
      private string AV9ColumnsSelectorXml ;
      public savecolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Name ,
                           string aP1_ColumnsSelectorXml )
      {
         this.AV8Name = aP0_Name;
         this.AV9ColumnsSelectorXml = aP1_ColumnsSelectorXml;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The session write and the data store commit happen inside saveuserkeyvalue, so this
         // procedure's own cleanup only ends it.
         new GeneXus.Programs.wwpbaseobjects.saveuserkeyvalue(context ).execute(  AV8Name,  AV9ColumnsSelectorXml) ;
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
