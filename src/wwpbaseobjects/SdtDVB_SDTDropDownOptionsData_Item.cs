using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One entry of a dropdown menu such as the manage-filters menu: the event key posted back
   /// when it is chosen, its title, or a divider between groups of entries.
   /// </summary>
   public class SdtDVB_SDTDropDownOptionsData_Item : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsData_Item( )
      {
      }

      public SdtDVB_SDTDropDownOptionsData_Item( IGxContext context ) : base(context)
      {
      }

      public string gxTpr_Id { get; set; } = "";

      public string gxTpr_Title { get; set; } = "";

      public bool gxTpr_Isdivider { get; set; }

   }

}
