using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One dynamic filter row of a grid state: the selected attribute, the operator, the value
   /// and, for ranges, the upper bound.
   /// </summary>
   public class SdtWWPGridState_DynamicFilter : GxUserType
   {
      public SdtWWPGridState_DynamicFilter( )
      {
      }

      public SdtWWPGridState_DynamicFilter( IGxContext context ) : base(context)
      {
      }

      public string gxTpr_Selected { get; set; } = "";

      public short gxTpr_Operator { get; set; }

      public string gxTpr_Value { get; set; } = "";

      public string gxTpr_Valueto { get; set; } = "";

   }

}
