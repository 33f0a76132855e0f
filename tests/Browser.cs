/*
 * Drives the program over HTTP as a user's browser would, keeping the last response's HTML in Page
 * and reading forms, buttons and the result grid out of it with regular expressions. Every request
 * goes through Send, which follows a 302 by hand. A target naming an .aspx page is fetched as the
 * new Page, anything else is downloaded into Download, and Location keeps the target either way.
 * Post rebuilds the current form from Fields, so a page must already be loaded; Grid, Rows, Column
 * and Numbers re-parse Page on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace Polizas.Tests
{
   // What a browser does with the plain-HTML page: posts the form's fields as they stand, with
   // the value of the button pressed, and follows redirects.
   public class Browser
   {
      readonly string baseUrl;
      readonly HttpClient http;
      public string Page { get; private set; } = "";
      public string Location { get; private set; }
      public byte[] Download { get; private set; }

      // Another window of the same browser: same cookies, so the same web session.
      public Browser(Browser opener)
      {
         baseUrl = opener.baseUrl;
         http = opener.http;
      }

      public Browser(string baseUrl)
      {
         this.baseUrl = baseUrl;
         // Redirects are turned off so Send sees each 302 and can record its target; the cookie
         // container carries the web session from one request to the next.
         http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
      }

      public Browser Get(string path) { return Send(new HttpRequestMessage(HttpMethod.Get, baseUrl + path)); }

      // Posts a form to another page of the program, as its own buttons do.
      public Browser PostTo(string path, params string[] fieldValues)
      {
         return Send(new HttpRequestMessage(HttpMethod.Post, baseUrl + path) { Content = new FormUrlEncodedContent(Pairs(fieldValues)) });
      }

      // Name, value, name, value... as form fields.
      static List<KeyValuePair<string, string>> Pairs(string[] fieldValues)
      {
         var pairs = new List<KeyValuePair<string, string>>();
         // Values must come in twos; an odd count ends in an IndexOutOfRangeException when the
         // last name has no value.
         for (int i = 0; i < fieldValues.Length; i += 2) pairs.Add(new KeyValuePair<string, string>(fieldValues[i], fieldValues[i + 1]));
         return pairs;
      }

      // The windows the last action opens.
      public List<string> PopUps()
      {
         // Takes each link that directly follows an element of class PopUp, HTML-decoded, in page
         // order.
         return Regex.Matches(Page, "class=\"PopUp\"><a href=\"([^\"]*)\"").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
      }

      // Presses the button that posts this event; fields given replace or add to the form's.
      public Browser Post(string eventValue, params string[] fieldValues)
      {
         var given = Pairs(fieldValues);
         // Every page field whose name is also given is dropped, then the given pairs are
         // appended. Giving a name twice therefore posts it twice, as a multi-select does, and the
         // event name goes last.
         var form = Fields().Where(f => given.All(g => g.Key != f.Key)).Concat(given).ToList();
         form.Add(new KeyValuePair<string, string>("_EventName", eventValue));
         // Always posts to the list page, whatever page was loaded last.
         return Send(new HttpRequestMessage(HttpMethod.Post, baseUrl + "/polizas_dv.aspx") { Content = new FormUrlEncodedContent(form) });
      }

      Browser Send(HttpRequestMessage request)
      {
         HttpResponseMessage response = http.SendAsync(request).Result;
         // Cleared before the status check, so a plain 200 leaves both null and an earlier
         // download does not linger.
         Location = null;
         Download = null;
         if (response.StatusCode == HttpStatusCode.Found)
         {
            string location = response.Headers.Location.ToString().TrimStart('/');
            // The nested Get runs Send again, which clears Location, so the finally sets it
            // afterwards, even when that page fails.
            if (location.Contains(".aspx"))
               try { Get("/" + location); } finally { Location = location; }
            else
            {
               // A download leaves Page as it was, so the form of the page that asked for the file
               // can still be posted.
               Download = http.GetByteArrayAsync(baseUrl + "/" + location).Result;
               Location = location;
            }
            return this;
         }
         // Page holds the body even for an error status, and the exception message carries it too.
         Page = response.Content.ReadAsStringAsync().Result;
         if (response.StatusCode != HttpStatusCode.OK) throw new InvalidOperationException(response.StatusCode + ": " + Page);
         return this;
      }

      static string Attr(string tag, string name)
      {
         // The word boundary keeps "type" from matching inside a longer name such as "datatype=".
         // The first match wins, and a missing attribute gives null.
         Match m = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"");
         return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
      }

      public List<KeyValuePair<string, string>> Fields()
      {
         var fields = new List<KeyValuePair<string, string>>();
         foreach (Match m in Regex.Matches(Page, "<input ([^>]*)>"))
         {
            string type = Attr(m.Groups[1].Value, "type") ?? "text", name = Attr(m.Groups[1].Value, "name");
            // Unnamed inputs are skipped, and a checkbox or radio counts only when its tag
            // contains " checked", as a browser posts them; an input with no type counts as text.
            if (name == null || ((type == "checkbox" || type == "radio") && !m.Groups[1].Value.Contains(" checked"))) continue;
            fields.Add(new KeyValuePair<string, string>(name, Attr(m.Groups[1].Value, "value") ?? ""));
         }
         foreach (Match m in Regex.Matches(Page, "<select ([^>]*)>(.*?)</select>", RegexOptions.Singleline))
         {
            // A select posts its option marked selected, else its first option, else an empty
            // string.
            Match selected = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
            if (!selected.Success) selected = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
            fields.Add(new KeyValuePair<string, string>(Attr(m.Groups[1].Value, "name"), selected.Success ? WebUtility.HtmlDecode(selected.Groups[1].Value) : ""));
         }
         return fields;
      }

      /// <summary>
      /// Throws if the page has no field of that name; with duplicates the first one is returned.
      /// </summary>
      public string Field(string name) { return Fields().First(f => f.Key == name).Value; }

      // The buttons' posted values.
      public List<string> Buttons()
      {
         return Regex.Matches(Page, "name=\"_EventName\" value=\"([^\"]*)\"").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
      }

      /// <summary>
      /// Returns the first button whose value contains every part given, and throws when none does.
      /// </summary>
      public string Button(params string[] parts) { return Buttons().First(b => parts.All(b.Contains)); }

      // The grid's titles and rows, as the text of their shown cells.
      public List<string[]> Grid()
      {
         // Only the first table with id GRID is read; without one the grid is an empty list and
         // Rows is empty too.
         string table = Regex.Match(Page, "<table id=\"GRID\".*?</table>", RegexOptions.Singleline).Value;
         // A disabled checkbox becomes "[x]" or "[ ]" before the remaining tags are stripped, so
         // flag columns read as text. Row 0 holds the titles.
         return Regex.Matches(table, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
            .Select(r => Regex.Matches(r.Groups[1].Value, "<t[hd]>(.*?)</t[hd]>", RegexOptions.Singleline).Cast<Match>()
               .Select(c => WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(c.Groups[1].Value, "<input type=\"checkbox\" disabled( checked)?>", x => x.Groups[1].Success ? "[x]" : "[ ]"), "<[^>]*>", ""))).ToArray()).ToList();
      }

      public List<string[]> Rows() { return Grid().Skip(1).ToList(); }

      // The policy numbers of the rows shown.
      public string Numbers() { return string.Join(",", Rows().Select(r => r[Column("Póliza")])); }

      /// <summary>
      /// Gives -1 when no title matches, as for a column hidden by the column choice, so Numbers
      /// needs the Póliza column shown.
      /// </summary>
      public int Column(string title) { return Array.IndexOf(Grid()[0], title); }

      /// <summary>
      /// Tags become spaces so text from neighbouring cells stays apart; entities are decoded after
      /// the tags are gone.
      /// </summary>
      public string Text() { return WebUtility.HtmlDecode(Regex.Replace(Page, "<[^>]*>", " ")); }
   }
}
