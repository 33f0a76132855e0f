// Stand-in for the runtime's locale helpers (context.localUtil): dates are shown and read as
// day/month/year.
using System;
using System.Globalization;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public class LocalUtil
   {
      // Date format 2 is day/month/year; 0 is month/day/year.
      static string Pattern(int format, string separator) =>
         format == 0 ? "MM" + separator + "dd" + separator + "yyyy" : "dd" + separator + "MM" + separator + "yyyy";

      public string DToC(DateTime value, int format, string separator) =>
         value == DateTime.MinValue ? "" : value.ToString(Pattern(format, separator), CultureInfo.InvariantCulture);

      // An empty date shows as an empty text.
      public string Format(DateTime value, string picture) => DToC(value, 2, "/");

      public string Format(string value, string picture) => value ?? "";

      // A text that is no date gives the empty date.
      public DateTime CToD(string text, int format)
      {
         DateTime value;
         return TryDate(text, format, out value) ? value : DateTime.MinValue;
      }

      // 1 when the text is a date or blank, 0 when it is not.
      public int VCDate(string text, int format)
      {
         return StringUtil.Trim(text) == "" || TryDate(text, format, out _) ? 1 : 0;
      }

      static bool TryDate(string text, int format, out DateTime value)
      {
         string t = StringUtil.Trim(text);
         value = DateTime.MinValue;
         if (t == "") return false;
         string[] patterns = format == 0
            ? new[] { "M/d/yyyy", "M-d-yyyy", "yyyy-MM-dd" }
            : new[] { "d/M/yyyy", "d-M-yyyy", "yyyy-MM-dd" };
         return DateTime.TryParseExact(t, patterns, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
      }

      public decimal CToN(string text, string thousands, string decimalPoint)
      {
         string t = StringUtil.Trim(text).Replace(thousands, "");
         return NumberUtil.Val(t, decimalPoint);
      }
   }
}
