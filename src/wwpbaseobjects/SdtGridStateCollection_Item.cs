using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One saved filter: its name and the grid state XML it restores. A list of them, as JSON,
   /// is kept in the web session under the filter collection name (e.g. "polizas_dvFilters").
   /// </summary>
   public class SdtGridStateCollection_Item : GxUserType
   {
      public SdtGridStateCollection_Item( )
      {
      }

      public SdtGridStateCollection_Item( IGxContext context ) : base(context)
      {
      }

      public string gxTpr_Title { get; set; } = "";

      public string gxTpr_Gridstatexml { get; set; } = "";

   }

}
