// Stand-in for the runtime's web controls, drawn as plain HTML: form, combo box, check box and
// the grid (an HTML table of the rows the page adds).
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.WebControls
{
   public class GXWebForm
   {
      public string Caption { get; set; } = "";
      public string Headerrawhtml { get; set; } = "";
      public string Background { get; set; } = "";
      public int Textcolor { get; set; }
      public int Backcolor { get; set; }
      public string Internalname { get; set; } = "";
   }

   public class GXCombobox
   {
      readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
      public string Name { get; set; } = "";
      public string WebTags { get; set; } = "";
      public string CurrentValue { get; set; } = "";
      public int Enabled { get; set; } = 1;
      public int Visible { get; set; } = 1;
      public int ItemCount => items.Count;
      public IList<KeyValuePair<string, string>> Items => items;

      public void addItem(string value, string description, int index) { items.Add(new KeyValuePair<string, string>(value, description)); }
      public void removeAllItems() { items.Clear(); }

      // The value when it is one of the items, else the first item's.
      public string getValidValue(string value)
      {
         foreach (var item in items)
            if (item.Key == value) return value;
         return items.Count > 0 ? items[0].Key : "";
      }

      public string getDescription(string value)
      {
         foreach (var item in items)
            if (item.Key == value) return item.Value;
         return "";
      }

      public string ToJavascriptSource()
      {
         var json = new StringBuilder("[");
         foreach (var item in items)
            json.Append(json.Length > 1 ? "," : "").Append("[\"").Append(HttpUtility.JavaScriptStringEncode(item.Key)).Append("\",\"").Append(HttpUtility.JavaScriptStringEncode(item.Value)).Append("\"]");
         return json.Append("]").ToString();
      }
   }

   public class GXCheckbox
   {
      public string Name { get; set; } = "";
      public string WebTags { get; set; } = "";
      public string Caption { get; set; } = "";
      public string CheckedValue { get; set; } = "";
      public int Visible { get; set; } = 1;
   }

   public class GXWebColumn
   {
      readonly Dictionary<string, object> properties = new Dictionary<string, object>();
      public void AddObjectProperty(string name, object value) { properties[name] = value; }
      internal string Get(string name) { object v; return properties.TryGetValue(name, out v) ? System.Convert.ToString(v) : ""; }
   }

   // One grid row: its cells in column order, each with its visibility.
   public class GXWebRow
   {
      internal readonly List<KeyValuePair<int, string>> Cells = new List<KeyValuePair<int, string>>();
      // The posted values of the row's fields, also of those in hidden columns.
      internal readonly StringBuilder Hidden = new StringBuilder();
      public string RowId { get; set; } = "";

      static string Html(string s) => HttpUtility.HtmlEncode(s ?? "");

      // type: "edit" shows the value and posts it under name; "checkbox" shows the value "1" as
      // checked; "combobox" shows the value's text; "action" is a button that posts the event
      // name for this row, with the value as its caption.
      public void AddColumnProperties(string type, int visible, string name, string value)
      {
         string html;
         switch (type)
         {
            case "checkbox":
               html = "<input type=\"checkbox\" disabled" + (value == "1" ? " checked" : "") + ">";
               break;
            case "action":
               html = "<button type=\"submit\" name=\"_EventName\" value=\"" + Html(name + ";_EventRowId=" + RowId) + "\">" + Html(value) + "</button>";
               break;
            case "edit":
               html = Html(value);
               Hidden.Append("<input type=\"hidden\" name=\"" + Html(name) + "\" value=\"" + Html(value) + "\">");
               break;
            default:
               html = Html(value);
               break;
         }
         Cells.Add(new KeyValuePair<int, string>(visible, html));
      }
   }

   public class GXWebGrid
   {
      readonly IGxContext context;
      readonly Dictionary<string, object> properties = new Dictionary<string, object>();
      readonly List<GXWebColumn> columns = new List<GXWebColumn>();
      readonly List<GXWebRow> rows = new List<GXWebRow>();

      public GXWebGrid(IGxContext context) { this.context = context; }

      public int PageSize { get; set; }
      public void AddObjectProperty(string name, object value) { properties[name] = value; }
      public void AddColumnProperties(GXWebColumn column) { columns.Add(column); }
      public void AddRow(GXWebRow row) { rows.Add(row); }
      public void ClearRows() { rows.Clear(); }
      public int RowCount => rows.Count;

      // The columns' titles (a column with Visible 0 is left out), then one line per row.
      public void Render(string internalName, string emptyCaption)
      {
         var html = new StringBuilder("<table id=\"" + internalName + "\" class=\"Grid\" border=\"1\"><thead><tr>");
         foreach (GXWebColumn column in columns)
            if (column.Get("Visible") != "0")
               html.Append("<th>").Append(HttpUtility.HtmlEncode(column.Get("Title"))).Append("</th>");
         html.Append("</tr></thead><tbody>");
         foreach (GXWebRow row in rows)
         {
            html.Append("<tr>");
            foreach (var cell in row.Cells)
               if (cell.Key != 0)
                  html.Append("<td>").Append(cell.Value).Append("</td>");
            html.Append("<td hidden>").Append(row.Hidden).Append("</td></tr>");
         }
         html.Append("</tbody></table>");
         if (rows.Count == 0 && !string.IsNullOrEmpty(emptyCaption))
            html.Append("<p class=\"EmptyGrid\">").Append(HttpUtility.HtmlEncode(emptyCaption)).Append("</p>");
         context.WriteHtmlText(html.ToString());
      }
   }
}
