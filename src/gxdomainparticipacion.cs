/*
 * Maps a Participacion code to its display text: "D", "L" and "P" each have one description, and
 * trailing blanks are trimmed first, so "D " gives "Directa" as "D" does.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The values of the domain Participacion and their descriptions.
   /// </summary>
   public class gxdomainparticipacion
   {
      public static string getDescription( IGxContext context ,
                                           string value )
      {
         switch ( StringUtil.RTrim( value) )
         {
            case "D" :
               return "Directa" ;
            case "L" :
               return "Líder" ;
            case "P" :
               return "Participante" ;
         }
         // Any other code, the empty string included, falls through to an empty description.
         return "" ;
      }

   }

}
