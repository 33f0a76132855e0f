/*
 * Records both parts of a column filter in a grid state by calling the single-filter procedure
 * twice on the same state. The first call stores the typed value under the filter name; the second
 * stores the list selection under that name with "_SEL" added. Each call has its own add flag, so
 * either part, both or neither can be stored, and both parts use the one operator.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Appends to a grid state the two halves of a column filter, each when it is to be added: the
   /// typed value under the filter name, and the value picked from the list under the filter name
   /// plus "_SEL".
   /// </summary>
   public class wwp_gridstateaddfiltervalueandsel : GXProcedure
   {
      private SdtWWPGridState AV8GridState ;
      private string AV9FilterName ;
      private bool AV10AddFilterValue ;
      private short AV11Operator ;
      private string AV12Value ;
      private string AV13ValueTo ;
      private bool AV14AddFilterSel ;
      private string AV15SelValue ;
      private string AV16SelValueTo ;
      public wwp_gridstateaddfiltervalueandsel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPGridState aP0_GridState ,
                           string aP1_FilterName ,
                           bool aP2_AddFilterValue ,
                           short aP3_Operator ,
                           string aP4_Value ,
                           string aP5_ValueTo ,
                           bool aP6_AddFilterSel ,
                           string aP7_SelValue ,
                           string aP8_SelValueTo )
      {
         this.AV8GridState = aP0_GridState;
         this.AV9FilterName = aP1_FilterName;
         this.AV10AddFilterValue = aP2_AddFilterValue;
         this.AV11Operator = aP3_Operator;
         this.AV12Value = aP4_Value;
         this.AV13ValueTo = aP5_ValueTo;
         this.AV14AddFilterSel = aP6_AddFilterSel;
         this.AV15SelValue = aP7_SelValue;
         this.AV16SelValueTo = aP8_SelValueTo;
         initialize();
         executePrivate();
         aP0_GridState=this.AV8GridState;
      }

      void executePrivate( )
      {
         // The state goes by reference through both calls, so the second call extends what the
         // first added, and the typed entry, when added, comes before the selection entry.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, AV9FilterName, AV10AddFilterValue, AV11Operator, AV12Value, AV13ValueTo);
         // Example: with filter name "Status" and both flags true, the state gains "Status"
         // holding Value and ValueTo, then "Status_SEL" holding SelValue and SelValueTo, both with
         // the same operator.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, AV9FilterName+"_SEL", AV14AddFilterSel, AV11Operator, AV15SelValue, AV16SelValueTo);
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
      }

   }

}
