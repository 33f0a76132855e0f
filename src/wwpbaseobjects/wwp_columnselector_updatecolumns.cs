using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Applies a saved columns selector to the current one: each current column takes the
   /// visibility of the saved column with the same column name. The current columns keep their
   /// order, because the export reads them by position; saved columns that are no longer current
   /// are ignored.
   /// </summary>
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      private SdtWWPColumnsSelector AV8SavedColumnsSelector ;
      private SdtWWPColumnsSelector AV9ColumnsSelector ;
      private SdtWWPColumnsSelector_Column AV10Column ;
      private SdtWWPColumnsSelector_Column AV11SavedColumn ;
      private int AV12GXV1 ;
      private int AV13GXV2 ;
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_SavedColumnsSelector ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         this.AV8SavedColumnsSelector = aP0_SavedColumnsSelector;
         this.AV9ColumnsSelector = aP1_ColumnsSelector;
         initialize();
         executePrivate();
         aP0_SavedColumnsSelector=this.AV8SavedColumnsSelector;
         aP1_ColumnsSelector=this.AV9ColumnsSelector;
      }

      void executePrivate( )
      {
         AV12GXV1 = 1;
         while ( AV12GXV1 <= AV9ColumnsSelector.gxTpr_Columns.Count )
         {
            AV10Column = AV9ColumnsSelector.gxTpr_Columns.Item(AV12GXV1);
            AV13GXV2 = 1;
            while ( AV13GXV2 <= AV8SavedColumnsSelector.gxTpr_Columns.Count )
            {
               AV11SavedColumn = AV8SavedColumnsSelector.gxTpr_Columns.Item(AV13GXV2);
               if ( StringUtil.StrCmp(AV11SavedColumn.gxTpr_Columnname, AV10Column.gxTpr_Columnname) == 0 )
               {
                  AV10Column.gxTpr_Isvisible = AV11SavedColumn.gxTpr_Isvisible;
                  break;
               }
               AV13GXV2 = AV13GXV2+1;
            }
            AV12GXV1 = AV12GXV1+1;
         }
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
