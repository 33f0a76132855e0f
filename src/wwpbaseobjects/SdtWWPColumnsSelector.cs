using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The columns of a grid in their order, each with its visibility. It is kept as XML with
   /// root "WWPColumnsSelector".
   /// </summary>
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( )
      {
         gxTpr_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "Item", "");
      }

      public SdtWWPColumnsSelector( IGxContext context ) : base(context)
      {
         gxTpr_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "Item", "");
      }

      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get; set; }

   }

}
