/*
 * Adds one named filter entry, with its operator, value and upper value, to a grid state's filter
 * values, but only when the add flag is true; otherwise the state is left as it is. The state
 * object is changed in place and handed back through the same ref parameter, so the caller keeps
 * working with the same object.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Appends a column filter to a grid state when it is to be added (its value is set).
   /// </summary>
   public class wwp_gridstateaddfiltervalue : GXProcedure
   {
      private SdtWWPGridState AV8GridState ;
      private string AV9FilterName ;
      private bool AV10AddFilter ;
      private short AV11Operator ;
      private string AV12Value ;
      private string AV13ValueTo ;
      /// <summary>
      /// A new entry is built for each filter that is added, so no entry object is shared between
      /// calls or grid states.
      /// </summary>
      private SdtWWPGridState_FilterValue AV14GridStateFilterValue ;
      public wwp_gridstateaddfiltervalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPGridState aP0_GridState ,
                           string aP1_FilterName ,
                           bool aP2_AddFilter ,
                           short aP3_Operator ,
                           string aP4_Value ,
                           string aP5_ValueTo )
      {
         this.AV8GridState = aP0_GridState;
         this.AV9FilterName = aP1_FilterName;
         this.AV10AddFilter = aP2_AddFilter;
         this.AV11Operator = aP3_Operator;
         this.AV12Value = aP4_Value;
         this.AV13ValueTo = aP5_ValueTo;
         initialize();
         executePrivate();
         aP0_GridState=this.AV8GridState;
      }

      void executePrivate( )
      {
         // With the flag false nothing is built or added, so a caller can pass every filter and
         // let the flag choose which ones go in.
         if ( AV10AddFilter )
         {
            AV14GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
            AV14GridStateFilterValue.gxTpr_Name = AV9FilterName;
            AV14GridStateFilterValue.gxTpr_Operator = AV11Operator;
            AV14GridStateFilterValue.gxTpr_Value = AV12Value;
            AV14GridStateFilterValue.gxTpr_Valueto = AV13ValueTo;
            // The entry goes at the end, after any filters already in the state. No check is made
            // for a filter with the same name, so two calls with one name leave two entries.
            AV8GridState.gxTpr_Filtervalues.Add(AV14GridStateFilterValue, 0);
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
      }

   }

}
