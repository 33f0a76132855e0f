using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One column filter of a grid state: the filter name, its value and, for ranges, the upper
   /// bound.
   /// </summary>
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( )
      {
      }

      public SdtWWPGridState_FilterValue( IGxContext context ) : base(context)
      {
      }

      public string gxTpr_Name { get; set; } = "";

      public short gxTpr_Operator { get; set; }

      public string gxTpr_Value { get; set; } = "";

      public string gxTpr_Valueto { get; set; } = "";

   }

}
