/*
 * Reads the broker info kept as JSON in the web session and grants access from its CorredorId
 * alone. The answer therefore depends only on the session, so it is the same for every
 * functionality key within one session.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Tells whether the current user may use a functionality: any signed-in broker may, that is
   /// when the web session's "SDTInfoCorredores" holds a CorredorId other than 0.
   /// </summary>
   public class secisauthbyfunctionalitykey : GXProcedure
   {
      private string AV8FunctionalityKey ;
      private bool AV9IsAuthorized ;
      private IGxSession AV10WebSession ;
      private SdtSDTInfoCorredores AV11SDTInfoCorredores ;
      public secisauthbyfunctionalitykey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_FunctionalityKey ,
                           out bool aP1_IsAuthorized )
      {
         this.AV8FunctionalityKey = aP0_FunctionalityKey;
         this.AV9IsAuthorized = false ;
         initialize();
         executePrivate();
         aP1_IsAuthorized=this.AV9IsAuthorized;
      }

      void executePrivate( )
      {
         AV10WebSession = context.GetSession();
         AV11SDTInfoCorredores.FromJSonString(AV10WebSession.Get("SDTInfoCorredores"), null);
         // For example, CorredorId 0 gives false and 1234 gives true; the comparison is against a
         // long zero.
         AV9IsAuthorized = ! ( 0L == AV11SDTInfoCorredores.gxTpr_Corredorid );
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
         // A fresh object is made on each call, so a CorredorId from an earlier call cannot carry
         // over when the session JSON is read again.
         AV11SDTInfoCorredores = new SdtSDTInfoCorredores(context);
      }

   }

}
