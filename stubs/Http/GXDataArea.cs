// Stand-in for the runtime's web page base. A page is an HTTP handler drawn as plain HTML: one
// form, posted whole by every action. An action's submit button is named "_EventName"; its
// value is the event name, optionally followed by ";FIELD=VALUE" pairs that set what the page
// reads with cgiGet for that action. A VALUE "@NAME" is the posted field NAME, "@[]NAME" the
// JSON array of NAME's posted values, and "@cols:NAME" a columns selector's JSON (hidden field
// NAME_json) with the posted NAME check boxes as its visible columns; any other VALUE is
// URL-encoded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain;
      protected GXWebForm Form;
      HttpRequest request;
      Dictionary<string, string> eventFields;

      public bool IsReusable => false;

      protected msglist GX_msglist => context.GX_msglist;

      public void ProcessRequest(HttpContext http)
      {
         request = http.Request;
         if (context == null) context = new GxContext();
         webExecute();
         if (context.WillRedirect())
            http.Response.Redirect(context.wjLoc, false);
         else
         {
            http.Response.ContentType = "text/html; charset=utf-8";
            http.Response.Write(context.Output.ToString());
         }
      }

      public virtual void webExecute() { }
      public virtual void initialize() { }
      public virtual void cleanup() { }
      public virtual void initialize_properties() { }
      public virtual bool SupportAjaxEvent() { return false; }

      // The event posted by the action's button, and the fields it sets.
      protected string EventName
      {
         get
         {
            ReadEvent();
            return eventFields.ContainsKey("") ? eventFields[""] : "";
         }
      }

      void ReadEvent()
      {
         if (eventFields != null) return;
         eventFields = new Dictionary<string, string>();
         string posted = request == null ? null : request.Form["_EventName"];
         if (string.IsNullOrEmpty(posted)) return;
         string[] parts = posted.Split(';');
         eventFields[""] = parts[0];
         foreach (string part in parts.Skip(1))
         {
            int eq = part.IndexOf('=');
            if (eq > 0) eventFields[HttpUtility.UrlDecode(part.Substring(0, eq))] = part.Substring(eq + 1);
         }
      }

      protected string cgiGet(string name)
      {
         ReadEvent();
         string value;
         if (eventFields.TryGetValue(name, out value))
            return Resolve(value);
         return request == null ? "" : (request.Form[name] ?? request.QueryString[name] ?? "");
      }

      string Resolve(string value)
      {
         if (value.StartsWith("@[]"))
            return new JavaScriptSerializer().Serialize(request.Form.GetValues(value.Substring(3)) ?? new string[0]);
         if (value.StartsWith("@cols:"))
            return ColumnsWithVisible(value.Substring(6));
         if (value.StartsWith("@"))
            return request.Form[value.Substring(1)] ?? "";
         return HttpUtility.UrlDecode(value);
      }

      string ColumnsWithVisible(string name)
      {
         var json = new JavaScriptSerializer();
         var selector = json.DeserializeObject(request.Form[name + "_json"] ?? "{}") as Dictionary<string, object>;
         var visible = new HashSet<string>(request.Form.GetValues(name) ?? new string[0]);
         object columns;
         if (selector != null && selector.TryGetValue("Columns", out columns))
         {
            int i = 1;
            foreach (Dictionary<string, object> column in (object[])columns)
               column["Isvisible"] = visible.Contains((i++).ToString());
         }
         return json.Serialize(selector);
      }

      int nextPar;

      // The page's parameters: the query string's comma-separated values, in turn.
      protected string GetNextPar()
      {
         string query = request == null ? "" : request.Url.Query.TrimStart('?');
         string[] pars = query == "" ? new string[0] : query.Split(',');
         return nextPar < pars.Length ? HttpUtility.UrlDecode(pars[nextPar++]) : "";
      }

      protected void AssignAttri(string cmpContext, bool isMasterPage, string name, string value) { }
      protected void AssignAttri(string cmpContext, bool isMasterPage, string name, bool value) { }
      protected void AssignProp(string cmpContext, bool isMasterPage, string control, string property, string value, bool send) { }

      // The document's start, titled with the form's caption, and the page's one form, posting
      // back to the page itself.
      protected void RenderHtmlHeaders()
      {
         context.WriteHtmlText("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + HttpUtility.HtmlEncode(Form.Caption) + "</title></head><body>");
      }

      protected void RenderHtmlOpenForm()
      {
         context.WriteHtmlText("<form id=\"MAINFORM\" method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(VirtualPathUtility.GetFileName(request.FilePath)) + "\">");
      }

      protected void CallWebObject(string url) { context.wjLoc = url; }
      protected string formatLink(string url) { return url; }
      protected string UrlEncode(string s) { return HttpUtility.UrlEncode(s ?? ""); }

      // A structured value kept in a hidden field as JSON.
      protected void ajax_req_read_hidden_sdt(string json, object sdt)
      {
         var method = sdt.GetType().GetMethod("FromJSonString", new[] { typeof(string), typeof(GXBaseCollection<SdtMessages_Message>) });
         method.Invoke(sdt, new object[] { json, null });
      }

      static readonly byte[] serverKey = Guid.NewGuid().ToByteArray();

      protected string GetSecureSignedToken(string prefix, string value, IGxContext context)
      {
         using (var hmac = new HMACSHA256(serverKey))
            return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(prefix + "|" + value)));
      }

      protected string GetSecureSignedToken(string prefix, DateTime value, IGxContext context)
      {
         return GetSecureSignedToken(prefix, value.ToString("yyyy-MM-dd"), context);
      }

      protected string Decrypt64(string value, string key) { return value ?? ""; }

      protected bool isAjaxCallMode() { return false; }
      protected bool isFullAjaxMode() { return false; }
      protected void disableJsOutput() { }
      protected void enableJsOutput() { }
      protected void flushBuffer() { }

      // The popup control's OpenWindow opens its Target in a new window.
      protected void executeUsercontrolMethod(string cmpContext, bool isMasterPage, string container, string method, string input, object[] parms)
      {
         if (method == "OpenWindow")
         {
            string target;
            if (GXUserControl.Properties(context).TryGetValue(container.Replace("Container", "") + ".Target", out target))
               context.PopUp(target, new object[0]);
         }
      }
   }
}
