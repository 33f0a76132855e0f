// Stand-in for the runtime's HTML writers, drawing plain HTML into the page's output.
using System.Collections;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
   /// <summary>
   /// Writes page controls as plain HTML straight into the context's output through WriteHtmlText,
   /// each method using only a few of its arguments. Hidden fields are collected in the context's
   /// HiddenFields map by gx_hidden_field and written together only when gx_hidden_fields runs, so
   /// a field set after that call is not written. Labels, buttons and other controls with visible 0
   /// are left out, except that the combo box and the text edit become hidden inputs so their
   /// values still post. Every submit button carries its event in the _EventName field.
   /// </summary>
   public static class GxWebStd
   {
      static string Html(string s) => HttpUtility.HtmlEncode(s ?? "");

      // Hidden fields are written when the form closes; a later value replaces an earlier one.
      public static void gx_hidden_field(IGxContext context, string name, string value)
      {
         context.HiddenFields[name] = value ?? "";
      }

      public static void gx_hidden_fields(IGxContext context)
      {
         var html = new StringBuilder();
         foreach (DictionaryEntry field in context.HiddenFields)
            html.Append("<input type=\"hidden\" name=\"").Append(Html((string)field.Key)).Append("\" value=\"").Append(Html((string)field.Value)).Append("\">");
         context.WriteHtmlText(html.ToString());
      }

      public static void gx_table_start(IGxContext context, string internalName, string htmlName, string htmlClass, string tooltip, int border, string align, string valign, int cellpadding, int cellspacing, string style, string attributes, string cssClass, int hasRows)
      {
         context.WriteHtmlText("<table id=\"" + Html(internalName) + "\" border=\"" + border + "\">");
      }

      public static void gx_div_start(IGxContext context, string internalName, int visible, int width, string widthUnit, int height, string heightUnit, string cssClass, string halign, string valign, string attributes, string style, string tag)
      {
         context.WriteHtmlText("<" + tag + (internalName != "" ? " id=\"" + Html(internalName) + "\"" : "") + " class=\"" + Html(cssClass) + "\"" + (visible == 0 ? " hidden" : "") + ">");
      }

      public static void gx_div_end(IGxContext context, string halign, string valign, string tag)
      {
         context.WriteHtmlText("</" + tag + ">");
      }

      public static void gx_label_element(IGxContext context, string forControl, string caption, string cssClass, int visible, bool wrap, string style)
      {
         if (visible != 0)
            context.WriteHtmlText("<label for=\"" + Html(forControl) + "\">" + Html(caption) + "</label> ");
      }

      public static void gx_label_ctrl(IGxContext context, string internalName, string caption, string cssClass, int visible)
      {
         if (visible != 0)
            context.WriteHtmlText("<span id=\"" + Html(internalName) + "\" class=\"" + Html(cssClass) + "\">" + Html(caption) + "</span> ");
      }

      // eventSpec names the event posted when the value changes ("'',false,'EVNAME.'"): a
      // button beside the list posts it.
      public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string internalName, string value, int length, string jsonclick, int eventType, string eventSpec, string dataType, string tooltip, int visible, int enabled, int width, int widthUnit, int height, string heightUnit, int autoSize, string style, string cssClass, string attClass, string rowClass, string onChange, string tags, string help, bool sendHidden, string helpFile)
      {
         if (visible == 0) { gx_hidden_input(context, internalName, value); return; }
         var html = new StringBuilder("<select id=\"" + Html(internalName) + "\" name=\"" + Html(internalName) + "\"" + (enabled == 0 ? " disabled" : "") + ">");
         foreach (var item in combo.Items)
            html.Append("<option value=\"").Append(Html(item.Key)).Append("\"").Append(item.Key == value ? " selected" : "").Append(">").Append(Html(item.Value)).Append("</option>");
         html.Append("</select>");
         string evt = EventOf(eventSpec);
         if (evt != "")
            html.Append(" <button type=\"submit\" name=\"_EventName\" value=\"").Append(Html(evt)).Append("\">Aplicar</button>");
         context.WriteHtmlText(html.ToString() + " ");
      }

      static string EventOf(string eventSpec)
      {
         int start = (eventSpec ?? "").LastIndexOf("'E");
         if (start < 0) return "";
         string evt = eventSpec.Substring(start + 2).TrimEnd('\'');
         return evt.TrimEnd('.');
      }

      // A control that is not shown still posts its value, as a hidden input.
      static void gx_hidden_input(IGxContext context, string internalName, string value)
      {
         context.WriteHtmlText("<input type=\"hidden\" name=\"" + Html(internalName) + "\" value=\"" + Html(value) + "\">");
      }

      public static void gx_single_line_edit(IGxContext context, string internalName, string value, int visible, int enabled, string placeholder)
      {
         if (visible == 0) { gx_hidden_input(context, internalName, value); return; }
         context.WriteHtmlText("<input type=\"text\" id=\"" + Html(internalName) + "\" name=\"" + Html(internalName) + "\" value=\"" + Html(value) + "\"" + (placeholder != "" ? " placeholder=\"" + Html(placeholder) + "\"" : "") + (enabled == 0 ? " readonly" : "") + "> ");
      }

      // A button that posts the event.
      public static void gx_button_ctrl(IGxContext context, string internalName, string caption, string eventName, int visible)
      {
         if (visible == 0) return;
         context.WriteHtmlText("<button type=\"submit\" id=\"" + Html(internalName) + "\" name=\"_EventName\" value=\"" + Html(eventName) + "\">" + Html(caption) + "</button> ");
      }

      public static void gx_msg_list(IGxContext context)
      {
         if (context.GX_msglist.Items.Count == 0) return;
         var html = new StringBuilder("<ul class=\"Messages\">");
         foreach (string message in context.GX_msglist.Items)
            html.Append("<li>").Append(Html(message)).Append("</li>");
         context.WriteHtmlText(html.Append("</ul>").ToString());
      }
   }

   public static class GXDbFile
   {
      public static string PathToUrl(string path) => path ?? "";
   }
}

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      public static string GetServerKey() => "";
   }
}
