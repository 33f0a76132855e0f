using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Makes a text safe to write to a spreadsheet cell: a text that the spreadsheet would take
   /// as a formula (one starting with =, +, - or @) gets a leading single quote; any other text is
   /// kept as it is.
   /// </summary>
   public class wwp_export_securetext : GXProcedure
   {
      private string AV8Text ;
      private string AV9SecureText ;
      public wwp_export_securetext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           out string aP1_SecureText )
      {
         this.AV8Text = aP0_Text;
         this.AV9SecureText = "" ;
         initialize();
         executePrivate();
         aP1_SecureText=this.AV9SecureText;
      }

      void executePrivate( )
      {
         AV9SecureText = ((AV8Text==null) ? "" : AV8Text);
         if ( AV9SecureText.StartsWith("=", StringComparison.Ordinal) || AV9SecureText.StartsWith("+", StringComparison.Ordinal) || AV9SecureText.StartsWith("-", StringComparison.Ordinal) || AV9SecureText.StartsWith("@", StringComparison.Ordinal) )
         {
            AV9SecureText = "'" + AV9SecureText;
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
