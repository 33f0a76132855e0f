// Stand-in for the runtime's text, number and date helpers.
using System;
using System.Globalization;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
   /// <summary>
   /// Text helpers trim only spaces and read a null string as empty. Str rounds half away from
   /// zero, pads on the left to the width, and gives a row of asterisks when the number does not
   /// fit, as Str(1234.5, 5, 1) gives "1234.5", six characters, so the result is "*****".
   /// NumberUtil.Val reads only the number at the start of the text.
   /// </summary>
   public static class StringUtil
   {
      static string NotNull(string s) => s ?? "";

      public static string RTrim(string s) => NotNull(s).TrimEnd(' ');
      public static string LTrim(string s) => NotNull(s).TrimStart(' ');
      public static string Trim(string s) => NotNull(s).Trim(' ');

      // Texts compare without their trailing blanks.
      public static int StrCmp(string a, string b) => string.CompareOrdinal(RTrim(a), RTrim(b));

      public static string Concat(string a, string b, string separator) => NotNull(a) + NotNull(separator) + NotNull(b);

      // The number with the given decimals, right-aligned in a field of the given width.
      public static string Str(decimal value, int length, int decimals)
      {
         string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return text.Length > length ? new string('*', length) : text.PadLeft(length);
      }

      public static string LTrimStr(decimal value, int length, int decimals) => LTrim(Str(value, length, decimals));

      public static string NToC(decimal value, int length, int decimals, string decimalPoint, string thousands)
      {
         string text = Str(value, length, decimals);
         return decimalPoint == "." ? text : text.Replace(".", decimalPoint);
      }

      public static string PadL(string s, int length, string pad) => NotNull(s).PadLeft(length, string.IsNullOrEmpty(pad) ? ' ' : pad[0]);

      public static string StringReplace(string s, string oldValue, string newValue) => string.IsNullOrEmpty(oldValue) ? NotNull(s) : NotNull(s).Replace(oldValue, NotNull(newValue));

      // %1 to %9 in the format take the values given.
      public static string Format(string format, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9)
      {
         string[] values = { p1, p2, p3, p4, p5, p6, p7, p8, p9 };
         var result = new StringBuilder(NotNull(format));
         for (int i = 9; i >= 1; i--)
            result.Replace("%" + i, NotNull(values[i - 1]));
         return result.ToString();
      }

      public static string BoolToStr(bool value) => value ? "true" : "false";

      // "true", "1" and "-1" are true.
      public static bool StrToBool(string s)
      {
         string t = Trim(s).ToLowerInvariant();
         return t == "true" || (t != "" && t != "0" && NumberUtil.Val(t, ".") != 0);
      }
   }

   public static class NumberUtil
   {
      static readonly Random random = new Random();

      // The number at the start of the text; 0 when there is none.
      public static decimal Val(string s, string decimalPoint)
      {
         string t = StringUtil.Trim(s);
         if (decimalPoint != ".") t = t.Replace(decimalPoint, ".");
         int end = 0;
         while (end < t.Length && (char.IsDigit(t[end]) || t[end] == '.' || (end == 0 && (t[end] == '-' || t[end] == '+')))) end++;
         decimal value;
         return decimal.TryParse(t.Substring(0, end), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }

      public static decimal Int(decimal value) => decimal.Truncate(value);

      public static double Random() { lock (random) return random.NextDouble(); }
   }

   public static class DateTimeUtil
   {
      public static DateTime Today(IGxContext context) => DateTime.Today;
      public static DateTime ResetTime(DateTime value) => value.Date;
   }
}
