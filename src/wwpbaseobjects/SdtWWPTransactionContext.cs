using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Where a transaction was opened from: the calling object and its URL, whether it was called
   /// to delete, and the transaction name. It is kept as XML with root "WWPTransactionContext".
   /// </summary>
   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( )
      {
      }

      public SdtWWPTransactionContext( IGxContext context ) : base(context)
      {
      }

      public string gxTpr_Callerobject { get; set; } = "";

      public bool gxTpr_Callerondelete { get; set; }

      public string gxTpr_Callerurl { get; set; } = "";

      public string gxTpr_Transactionname { get; set; } = "";

   }

}
