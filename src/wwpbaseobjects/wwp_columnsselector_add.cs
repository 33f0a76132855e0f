using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Appends a column to a columns selector. The title given is the column name, the key that
   /// matches saved choices; the display name is left blank, so the column name is shown.
   /// </summary>
   public class wwp_columnsselector_add : GXProcedure
   {
      private SdtWWPColumnsSelector AV8ColumnsSelector ;
      private string AV9ColumnName ;
      private bool AV10IsVisible ;
      private SdtWWPColumnsSelector_Column AV11Column ;
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           bool aP2_IsVisible )
      {
         this.AV8ColumnsSelector = aP0_ColumnsSelector;
         this.AV9ColumnName = aP1_ColumnName;
         this.AV10IsVisible = aP2_IsVisible;
         initialize();
         executePrivate();
         aP0_ColumnsSelector=this.AV8ColumnsSelector;
      }

      void executePrivate( )
      {
         AV11Column = new SdtWWPColumnsSelector_Column(context);
         AV11Column.gxTpr_Columnname = AV9ColumnName;
         AV11Column.gxTpr_Isvisible = AV10IsVisible;
         AV8ColumnsSelector.gxTpr_Columns.Add(AV11Column, 0);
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
