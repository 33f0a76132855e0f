/*
 * Builds the icon settings object handed to the grid's column dropdowns. No input is read and no
 * session or data store is touched, so each call yields its own empty instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Gives the icon settings of the grid's column dropdowns: a new, empty set, since the
   /// plain-HTML dropdowns draw no icons.
   /// </summary>
   public class getwwptitlesettingsicons : GXProcedure
   {
      private SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV8DVB_SDTDropDownOptionsTitleSettingsIcons ;
      public getwwptitlesettingsicons( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtDVB_SDTDropDownOptionsTitleSettingsIcons aP0_DVB_SDTDropDownOptionsTitleSettingsIcons )
      {
         this.AV8DVB_SDTDropDownOptionsTitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context) ;
         initialize();
         executePrivate();
         aP0_DVB_SDTDropDownOptionsTitleSettingsIcons=this.AV8DVB_SDTDropDownOptionsTitleSettingsIcons;
      }

      void executePrivate( )
      {
         // This instance replaces the one execute created before the call, and it is the one
         // passed back through the out parameter.
         AV8DVB_SDTDropDownOptionsTitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Connections are closed only when run as main; exitApplication then ends the procedure
         // either way.
         exitApplication();
      }

      public override void initialize( )
      {
      }

   }

}
