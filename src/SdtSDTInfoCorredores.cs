using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The signed-in broker, kept as JSON in the web session under "SDTInfoCorredores". A
   /// Corredorid of 0 means no broker is signed in.
   /// </summary>
   public class SdtSDTInfoCorredores : GxUserType
   {
      public SdtSDTInfoCorredores( )
      {
      }

      public SdtSDTInfoCorredores( IGxContext context ) : base(context)
      {
      }

      public long gxTpr_Corredorid { get; set; }

   }

}
