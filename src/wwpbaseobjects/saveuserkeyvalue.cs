using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Keeps a user's value under a key. The value is kept in the web session, where the pages
   /// and the export read it back, so it lasts as long as that session.
   /// </summary>
   public class saveuserkeyvalue : GXProcedure
   {
      private string AV8UserKey ;
      private string AV9UserCustomValue ;
      private IDataStoreProvider pr_default ;
      public saveuserkeyvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserKey ,
                           string aP1_UserCustomValue )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9UserCustomValue = aP1_UserCustomValue;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         context.GetSession().Set(AV8UserKey, AV9UserCustomValue);
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("wwpbaseobjects.saveuserkeyvalue",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new wwpbaseobjects.saveuserkeyvalue__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

   }

}
