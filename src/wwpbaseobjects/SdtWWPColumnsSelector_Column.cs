using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One column of a columns selector. The column name is the key that matches saved choices;
   /// a blank display name shows the column name.
   /// </summary>
   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( )
      {
      }

      public SdtWWPColumnsSelector_Column( IGxContext context ) : base(context)
      {
      }

      public string gxTpr_Columnname { get; set; } = "";

      public string gxTpr_Displayname { get; set; } = "";

      public bool gxTpr_Isvisible { get; set; }

   }

}
