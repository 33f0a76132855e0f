/*
 * Maps a filter's emptiness flag and its value to the text to use: an empty text when the flag is
 * set, otherwise the value.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Gives the text of one column slot of a dropdown's filter values: "" when the filter is
   /// empty, else its value.
   /// </summary>
   public class wwp_getfilterval : GXProcedure
   {
      private bool AV8IsEmpty ;
      private string AV9Value ;
      private string AV10FilterVal ;
      public wwp_getfilterval( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_IsEmpty ,
                           string aP1_Value ,
                           out string aP2_FilterVal )
      {
         this.AV8IsEmpty = aP0_IsEmpty;
         this.AV9Value = aP1_Value;
         this.AV10FilterVal = "" ;
         initialize();
         executePrivate();
         aP2_FilterVal=this.AV10FilterVal;
      }

      void executePrivate( )
      {
         // The flag alone decides. With IsEmpty true even a value such as "ABC" gives ""; with it
         // false, a null or blank value is passed on unchanged.
         if ( AV8IsEmpty )
         {
            AV10FilterVal = "";
         }
         else
         {
            AV10FilterVal = AV9Value;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         // execute has already set the output to "" before calling this, so the result starts
         // empty until executePrivate chooses it.
         AV10FilterVal = "";
      }

   }

}
