using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class polizas_dvexport : GXProcedure
   {
      /// <summary>
      /// Writes the header row: one title cell per visible column, packed left from AV15FirstColumn
      /// with no gaps for hidden columns.
      /// </summary>
      protected void S141( )
      {
         AV43VisibleColumnCount = 0 ;
         // An empty session value means no saved column choice, so the default set from S151 is
         // used instead.
         if ( StringUtil.StrCmp((String)((AV31Session.Get("polizas_dvColumnsSelector"))), "") != 0 )
         {
            AV38ColumnsSelectorXML = ((String)((AV31Session.Get("polizas_dvColumnsSelector"))));
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "WWPColumnsSelector", "PortalCorredores");
         }
         else
         {
            S151( ) ;
            if (returnInSub) return;
         }
         // Collection indexes start at 1, so the loop runs from 1 to Count.
         AV191GXV3 = 1 ;
         while ( AV191GXV3 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            AV37ColumnsSelector_Column = ((wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV191GXV3));
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // A blank or whitespace-only display name falls back to the column name.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( (String)((String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname)), "");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               // Only visible columns advance the target column; e.g. with three visible columns
               // and AV15FirstColumn = 1, the titles fill columns 1 to 3.
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            AV191GXV3 = (int)(AV191GXV3+1);
         }
      }

   }

}
