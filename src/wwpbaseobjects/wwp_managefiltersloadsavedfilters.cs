/*
 * Builds the options of a filter-management dropdown: three fixed actions, then, when the web
 * session holds saved filters under the given key, a divider and one option for each saved filter.
 * The saved list is read again as JSON from the session on every call, so the menu follows
 * whatever was last stored under that key.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Builds the manage-filters menu: clean, save and manage, then, when filters are saved in the
   /// list kept as JSON in the web session under the filter collection name, a divider and one
   /// entry per saved filter, whose event key and title are its name. The script template and
   /// the table name are for client scripts, which the plain-HTML menu does not have.
   /// </summary>
   public class wwp_managefiltersloadsavedfilters : GXProcedure
   {
      private string AV8UserKey ;
      private string AV9JsTemplate ;
      private string AV10TableName ;
      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV11ManageFiltersData ;
      private SdtDVB_SDTDropDownOptionsData_Item AV12ManageFiltersDataItem ;
      private GXBaseCollection<SdtGridStateCollection_Item> AV13GridStateCollection ;
      private SdtGridStateCollection_Item AV14GridStateCollectionItem ;
      /// <summary>
      /// Loop index over the saved filters, running from 1 up to Count because the collection's
      /// Item accessor counts from 1.
      /// </summary>
      private int AV15GXV1 ;
      public wwp_managefiltersloadsavedfilters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserKey ,
                           string aP1_JsTemplate ,
                           string aP2_TableName ,
                           out GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> aP3_ManageFiltersData )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9JsTemplate = aP1_JsTemplate;
         this.AV10TableName = aP2_TableName;
         // A new empty collection is made on each call, so options never carry over from an
         // earlier run.
         this.AV11ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "") ;
         initialize();
         executePrivate();
         aP3_ManageFiltersData=this.AV11ManageFiltersData;
      }

      void executePrivate( )
      {
         AV12ManageFiltersDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         // The fixed options carry ids in <#...#> form, which sets them apart from saved-filter
         // options, whose id is their plain title.
         AV12ManageFiltersDataItem.gxTpr_Id = "<#Clean#>";
         AV12ManageFiltersDataItem.gxTpr_Title = "Limpiar filtros";
         AV11ManageFiltersData.Add(AV12ManageFiltersDataItem, 0);
         AV12ManageFiltersDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV12ManageFiltersDataItem.gxTpr_Id = "<#Save#>";
         AV12ManageFiltersDataItem.gxTpr_Title = "Guardar filtro como...";
         AV11ManageFiltersData.Add(AV12ManageFiltersDataItem, 0);
         AV12ManageFiltersDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV12ManageFiltersDataItem.gxTpr_Id = "<#Manage#>";
         AV12ManageFiltersDataItem.gxTpr_Title = "Administrar filtros";
         AV11ManageFiltersData.Add(AV12ManageFiltersDataItem, 0);
         // The list is filled from the session text under the key. When that text yields no items
         // the count stays 0, and only the three fixed options are returned.
         AV13GridStateCollection.FromJSonString(context.GetSession().Get(AV8UserKey), null);
         // The divider is added only when at least one saved filter exists, so the menu never ends
         // in a bare divider.
         if ( AV13GridStateCollection.Count > 0 )
         {
            AV12ManageFiltersDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
            AV12ManageFiltersDataItem.gxTpr_Isdivider = true;
            AV11ManageFiltersData.Add(AV12ManageFiltersDataItem, 0);
            AV15GXV1 = 1;
            while ( AV15GXV1 <= AV13GridStateCollection.Count )
            {
               AV14GridStateCollectionItem = AV13GridStateCollection.Item(AV15GXV1);
               AV12ManageFiltersDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
               // The title serves as both id and shown text, so two saved filters with the same
               // title give two options with the same id. Example: two saved filters give six
               // options: the three actions, the divider, then one per filter in saved order.
               AV12ManageFiltersDataItem.gxTpr_Id = AV14GridStateCollectionItem.gxTpr_Title;
               AV12ManageFiltersDataItem.gxTpr_Title = AV14GridStateCollectionItem.gxTpr_Title;
               AV11ManageFiltersData.Add(AV12ManageFiltersDataItem, 0);
               AV15GXV1 = AV15GXV1+1;
            }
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
         // The collection is created here because execute calls initialize before executePrivate,
         // so FromJSonString always has an object to fill.
         AV13GridStateCollection = new GXBaseCollection<SdtGridStateCollection_Item>( context, "Item", "");
      }

   }

}
