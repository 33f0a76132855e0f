// Stand-in for the runtime's general helpers.
using System;
using System.Diagnostics;

namespace GeneXus.Utils
{
   public static class GXUtil
   {
      public static string UrlEncode(string s)
      {
         return System.Web.HttpUtility.UrlEncode(s ?? "");
      }

      public static void SaveToEventLog(string source, Exception e)
      {
         Trace.TraceError(source + ": " + e);
         Console.Error.WriteLine(source + ": " + e);
      }
   }
}
