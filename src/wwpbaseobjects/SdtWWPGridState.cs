using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The saved state of a grid: its order, page size and current page, the column filters and
   /// the dynamic filter rows. It is kept as XML with root "WWPGridState".
   /// </summary>
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( )
      {
         gxTpr_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "Item", "");
         gxTpr_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( context, "Item", "");
      }

      public SdtWWPGridState( IGxContext context ) : base(context)
      {
         gxTpr_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "Item", "");
         gxTpr_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( context, "Item", "");
      }

      public short gxTpr_Orderedby { get; set; }

      public bool gxTpr_Ordereddsc { get; set; }

      public string gxTpr_Pagesize { get; set; } = "";

      public short gxTpr_Currentpage { get; set; }

      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get; set; }

      public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters { get; set; }

   }

}
