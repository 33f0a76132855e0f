/*
 * Supplies a data-store helper with no statements: getCursors fills the shared cursor-definition
 * array on first use and returns an empty cursor array, while the result-reading and
 * parameter-binding hooks do nothing.
 */
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   public class saveuserkeyvalue__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
          return new GeneXus.Data.NTier.ADO.Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         // The static array is built only on the first call and then shared by every instance.
         if ( def == null )
         {
             def = new GeneXus.Data.NTier.ADO.CursorDef[]{
               };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
      }


   }

}
