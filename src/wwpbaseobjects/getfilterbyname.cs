/*
 * Looks up a saved filter by exact title in the session list that savefilteras writes. execute
 * copies the key and name into fields, and initialize starts a fresh empty collection.
 * executePrivate then fills that collection from the session JSON, scans it and sets the result
 * field, which execute hands back through the out parameter. Nothing is written back to the
 * session.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Gives the grid state XML of the saved filter with the given name, from the list kept as
   /// JSON in the web session under the filter collection name; "" when no filter has that name.
   /// </summary>
   public class getfilterbyname : GXProcedure
   {
      private string AV8UserKey ;
      private string AV9FilterName ;
      private string AV10GridStateXml ;
      private GXBaseCollection<SdtGridStateCollection_Item> AV11GridStateCollection ;
      private SdtGridStateCollection_Item AV12GridStateCollectionItem ;
      private int AV13GXV1 ;
      public getfilterbyname( IGxContext context )
      {
         this.context = context;
         // Not a main program, so cleanup leaves the caller's connections open.
         IsMain = false;
      }

      public void execute( string aP0_UserKey ,
                           string aP1_FilterName ,
                           out string aP2_GridStateXml )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9FilterName = aP1_FilterName;
         this.AV10GridStateXml = "" ;
         initialize();
         executePrivate();
         aP2_GridStateXml=this.AV10GridStateXml;
      }

      void executePrivate( )
      {
         // The whole JSON list is parsed on each call into the collection that initialize made
         // empty just before, so no entries from an earlier call remain.
         AV11GridStateCollection.FromJSonString(context.GetSession().Get(AV8UserKey), null);
         // Collection indexes start at 1 and run to Count inclusive.
         AV13GXV1 = 1;
         while ( AV13GXV1 <= AV11GridStateCollection.Count )
         {
            AV12GridStateCollectionItem = AV11GridStateCollection.Item(AV13GXV1);
            // The first match in list order wins: with titles "A", "B", "B", a search for "B"
            // returns the XML of the second entry.
            if ( StringUtil.StrCmp(AV12GridStateCollectionItem.gxTpr_Title, AV9FilterName) == 0 )
            {
               AV10GridStateXml = AV12GridStateCollectionItem.gxTpr_Gridstatexml;
               break;
            }
            AV13GXV1 = AV13GXV1+1;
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
         AV10GridStateXml = "";
         AV11GridStateCollection = new GXBaseCollection<SdtGridStateCollection_Item>( context, "Item", "");
      }

   }

}
