using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The context of the signed-in user. No member of it is read by this program.
   /// </summary>
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( )
      {
      }

      public SdtWWPContext( IGxContext context ) : base(context)
      {
      }

   }

}
