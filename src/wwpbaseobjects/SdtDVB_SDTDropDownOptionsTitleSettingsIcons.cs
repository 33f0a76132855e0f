using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Icon settings of the grid's column dropdowns. The plain-HTML dropdowns use none of them,
   /// so it has no members.
   /// </summary>
   public class SdtDVB_SDTDropDownOptionsTitleSettingsIcons : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( )
      {
      }

      public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( IGxContext context ) : base(context)
      {
      }

   }

}
