// Stand-in for the client-side user controls of the page (pagination bar, column dropdowns,
// columns selector, manage-filters menu, popup). Each draws a plain-HTML form part of its type
// that posts, through submit buttons, the same fields and events the page reads (see
// GXDataArea for the buttons' form).
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;

namespace GeneXus.WebControls
{
   /// <summary>
   /// Keeps the properties a page sets with SetProperty as strings, with booleans stored as true or
   /// false, and on Render writes a div whose content depends on the type; an unknown type gives an
   /// empty div. Each part is a set of submit buttons whose _EventName value packs the control's
   /// event and the field assignments the page reads, separated by semicolons, where @ names a form
   /// field to take the value from. SendProperty stores values instead in a dictionary kept in
   /// HttpContext.Items for the current request; with no request, each call gets a new empty
   /// dictionary, so those values are lost. T maps known resource keys to Spanish texts and turns
   /// WWP_Rows10 into 10. Any other key is returned unchanged.
   /// </summary>
   public class GXUserControl
   {
      readonly Dictionary<string, string> properties = new Dictionary<string, string>();

      // Texts of the controls' own resource keys.
      static readonly Dictionary<string, string> texts = new Dictionary<string, string>
      {
         { "WWP_PagingPreviousCaption", "Anterior" }, { "WWP_PagingNextCaption", "Siguiente" },
         { "WWP_PagingRowsPerPage", "Filas por página" }, { "WWP_PagingEmptyGridCaption", "No hay pólizas para mostrar" },
         { "WWP_ColumnsSelectorButton", "Actualizar" }, { "WWP_FilterSelected", "Filtrar" },
         { "WWP_TSChecked", "Marcado" }, { "WWP_TSUnChecked", "Desmarcado" },
      };

      static string T(string key)
      {
         if (key != null && key.StartsWith("WWP_Rows")) return key.Substring(8);
         string text;
         return key != null && texts.TryGetValue(key, out text) ? text : key ?? "";
      }

      static string Html(string s) => HttpUtility.HtmlEncode(s ?? "");
      static string Url(string s) => HttpUtility.UrlEncode(s ?? "");

      // Properties sent during the request, by control: "NAME.Property".
      public static Dictionary<string, string> Properties(IGxContext context)
      {
         const string key = "GXUserControl.Properties";
         var items = HttpContext.Current != null ? HttpContext.Current.Items : null;
         if (items == null) return new Dictionary<string, string>();
         if (items[key] == null) items[key] = new Dictionary<string, string>();
         return (Dictionary<string, string>)items[key];
      }

      public void SendProperty(IGxContext context, string cmpContext, bool isMasterPage, string internalName, string property, string value)
      {
         Properties(context)[internalName + "." + property] = value;
      }

      public void SetProperty(string property, object value)
      {
         properties[property] = value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value);
      }

      string Property(string property) { string v; return properties.TryGetValue(property, out v) ? v : ""; }

      static string Button(string caption, string eventValue)
      {
         return "<button type=\"submit\" name=\"_EventName\" value=\"" + Html(eventValue) + "\">" + Html(caption) + "</button> ";
      }

      public void Render(IGxContext context, string type, string internalName)
      {
         var html = new StringBuilder("<div id=\"" + Html(internalName) + "\" class=\"" + Html(type) + "\">");
         switch (type)
         {
            case "paginationbar": PaginationBar(html, internalName); break;
            case "dropdownoptions": DropDownOptions(html, internalName); break;
            case "columnsselector": ColumnsSelector(html, internalName); break;
            case "managefilters": ManageFilters(html, internalName); break;
         }
         context.WriteHtmlText(html.Append("</div>").ToString());
      }

      // Previous / page numbers / next, and the rows-per-page choice.
      void PaginationBar(StringBuilder html, string name)
      {
         long current = Math.Max(1, long.Parse("0" + Property("CurrentPage")));
         long count = long.Parse("0" + Property("PageCount"));
         string change = name + ".CHANGEPAGE;" + name + "_Selectedpage=";
         if (count == 0)
            html.Append("<span>").Append(Html(T(Property("EmptyGridCaption")))).Append("</span> ");
         else
            html.Append("<span>").Append(Html(Property("Caption").Replace("<CURRENT_PAGE>", current.ToString()).Replace("<TOTAL_PAGES>", count.ToString()))).Append("</span> ");
         if (Property("ShowPrevious") == "true" && current > 1) html.Append(Button(T(Property("Previous")), change + "Previous"));
         for (long page = 1; page <= count; page++)
            html.Append(page == current ? "<strong>" + page + "</strong> " : Button(page.ToString(), change + page));
         if (Property("ShowNext") == "true" && current < count) html.Append(Button(T(Property("Next")), change + "Next"));
         if (Property("RowsPerPageSelector") == "true")
         {
            html.Append("<label>").Append(Html(T(Property("RowsPerPageCaption")))).Append(" <select name=\"").Append(Html(name + "_Rowsperpage")).Append("\">");
            foreach (string option in Property("RowsPerPageOptions").Split(','))
            {
               string value = option.Split(':')[0];
               html.Append("<option value=\"").Append(Html(value)).Append("\"").Append(value == Property("RowsPerPageSelectedValue") ? " selected" : "").Append(">").Append(Html(T(option.Substring(option.IndexOf(':') + 1)))).Append("</option>");
            }
            html.Append("</select></label> ").Append(Button("Aplicar", name + ".CHANGEROWSPERPAGE;" + name + "_Rowsperpageselectedvalue=@" + name + "_Rowsperpage"));
         }
      }

      // Per column: sort ascending / descending, and its filter (text and exact value, a date
      // range, or fixed values, several at once where allowed).
      void DropDownOptions(StringBuilder html, string name)
      {
         string[] ids = Property("ColumnIds").Split('|');
         string[] titles = Property("ColumnTitles").Split('|');
         Func<string, int, string> slot = (property, i) => { string[] v = Property(property).Split('|'); return i < v.Length ? v[i] : (v.Length == 1 ? v[0] : ""); };
         string sorted = Property("SortedStatus");
         html.Append("<table class=\"ColumnOptions\">");
         for (int i = 0; i < ids.Length; i++)
         {
            string column = ids[i].Substring(ids[i].IndexOf(':') + 1);
            string sortValue = slot("ColumnsSortValues", i);
            string evt = name + ".ONOPTIONCLICKED;" + name + "_Activeeventkey=";
            html.Append("<tr><th>").Append(Html(i < titles.Length ? titles[i] : column)).Append("</th><td>");
            if (slot("IncludeSortASC", i) == "T")
            {
               html.Append(Button(sorted == sortValue + ":ASC" ? "▲ (ascendente)" : "▲", evt + Url("<#OrderASC#>") + ";" + name + "_Selectedvalue_get=" + sortValue));
               html.Append(Button(sorted == sortValue + ":DSC" ? "▼ (descendente)" : "▼", evt + Url("<#OrderDSC#>") + ";" + name + "_Selectedvalue_get=" + sortValue));
            }
            html.Append("</td><td>");
            string filter = evt + Url("<#Filter#>") + ";" + name + "_Selectedcolumn=" + column;
            string text = name + "_Filteredtext_" + i, textTo = name + "_Filteredtextto_" + i, selected = name + "_Selectedvalue_" + i;
            bool any = false;
            if (slot("IncludeFilter", i) == "T")
            {
               any = true;
               html.Append("<input type=\"text\" name=\"").Append(text).Append("\" value=\"").Append(Html(slot("FilteredText_set", i))).Append("\"> ");
               filter += ";" + name + "_Filteredtext_get=@" + text;
               if (slot("FilterIsRange", i) == "T")
               {
                  html.Append("a <input type=\"text\" name=\"").Append(textTo).Append("\" value=\"").Append(Html(slot("FilteredTextTo_set", i))).Append("\"> ");
                  filter += ";" + name + "_Filteredtextto_get=@" + textTo;
               }
            }
            if (slot("IncludeDataList", i) == "T")
            {
               any = true;
               string current = slot("SelectedValue_set", i);
               if (slot("DataListType", i) == "FixedValues")
               {
                  bool multiple = slot("AllowMultipleSelection", i) == "T";
                  if (!multiple)
                     html.Append("<label><input type=\"radio\" name=\"").Append(selected).Append("\" value=\"\"").Append(current == "" ? " checked" : "").Append("> (Todos)</label> ");
                  foreach (string option in slot("DataListFixedValues", i).Split(','))
                  {
                     string value = option.Split(':')[0];
                     bool isChosen = multiple ? current.Contains("\"" + value + "\"") || current.Contains("[" + value + "]") || current.Contains("[" + value + ",") || current.Contains("," + value + "]") || current.Contains("," + value + ",") : current == value;
                     html.Append("<label><input type=\"").Append(multiple ? "checkbox" : "radio").Append("\" name=\"").Append(selected).Append("\" value=\"").Append(Html(value)).Append("\"").Append(isChosen ? " checked" : "").Append("> ").Append(Html(T(option.Substring(option.IndexOf(':') + 1)))).Append("</label> ");
                  }
                  filter += ";" + name + "_Selectedvalue_get=@" + (multiple ? "[]" : "") + selected;
               }
               else
               {
                  html.Append("valor exacto <input type=\"text\" name=\"").Append(selected).Append("\" value=\"").Append(Html(current)).Append("\"> ");
                  filter += ";" + name + "_Selectedvalue_get=@" + selected;
               }
            }
            if (any) html.Append(Button(T(Property("SearchButtonText")), filter));
            html.Append("</td></tr>");
         }
         html.Append("</table>");
      }

      // A check box per column and an update button.
      void ColumnsSelector(StringBuilder html, string name)
      {
         string json = Property("ColumnsSelectorValues");
         html.Append("<fieldset><legend>").Append(Html(Property("Caption"))).Append("</legend>");
         html.Append("<input type=\"hidden\" name=\"").Append(name).Append("_Visible_json\" value=\"").Append(Html(json)).Append("\">");
         var selector = new JavaScriptSerializer().DeserializeObject(json == "" ? "{}" : json) as Dictionary<string, object>;
         object columns;
         if (selector != null && selector.TryGetValue("Columns", out columns))
         {
            int i = 1;
            foreach (Dictionary<string, object> column in (object[])columns)
            {
               string title = Convert.ToString(column["Displayname"]);
               if (title.Trim() == "") title = Convert.ToString(column["Columnname"]);
               html.Append("<label><input type=\"checkbox\" name=\"").Append(name).Append("_Visible\" value=\"").Append(i++).Append("\"").Append(true.Equals(column["Isvisible"]) ? " checked" : "").Append("> ").Append(Html(title)).Append("</label> ");
            }
         }
         html.Append(Button(T(Property("UpdateButtonText")), name + ".ONCOLUMNSCHANGED;" + name + "_Columnsselectorvalues=@cols:" + name + "_Visible"));
         html.Append("</fieldset>");
      }

      // One button per menu entry; a divider separates groups.
      void ManageFilters(StringBuilder html, string name)
      {
         string json = Property("DropDownOptionsData");
         html.Append("<fieldset><legend>").Append(Html(Property("Caption") == "" ? "Filtros" : Property("Caption"))).Append("</legend>");
         var items = new JavaScriptSerializer().DeserializeObject(json == "" ? "[]" : json) as object[];
         foreach (Dictionary<string, object> item in items ?? new object[0])
         {
            if (true.Equals(item["Isdivider"])) { html.Append("| "); continue; }
            html.Append(Button(Convert.ToString(item["Title"]), name + ".ONOPTIONCLICKED;" + name + "_Activeeventkey=" + Url(Convert.ToString(item["Id"]))));
         }
         html.Append("</fieldset>");
      }
   }
}
