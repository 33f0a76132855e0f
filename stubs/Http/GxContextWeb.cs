// Stand-in for the runtime's context, web part: the request a page serves and the HTML it
// sends back. Here every action is a full form post and the page is drawn whole each time,
// so what the runtime sends to the client piece by piece is only drawn in the next page.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public class HttpAjaxContext
   {
      // The page is drawn whole after each action, so the new value is shown anyway.
      public void ajax_rsp_assign_sdt_attri(string cmpContext, bool isMasterPage, string name, object value)
      {
      }
   }

   public class GxHttpRequest
   {
      readonly HttpRequest request;
      public GxHttpRequest(IGxContext context)
      {
         request = HttpContext.Current != null ? HttpContext.Current.Request : null;
      }
      public string Method => request == null ? "" : request.HttpMethod;
      public string ScriptName => request == null ? "" : request.FilePath;
      public string QueryString => request == null ? "" : (request.Url.Query.StartsWith("?") ? request.Url.Query.Substring(1) : request.Url.Query);
   }
}

namespace GeneXus.Application
{
   using GeneXus.Http;

   public partial interface IGxContext
   {
      HttpAjaxContext httpAjaxContext { get; }
      msglist GX_msglist { get; }
      short nUserReturn { get; set; }
      short wbGlbDoneStart { get; set; }
      bool isSpaRequest();
      bool WillRedirect();
      string GetRequestMethod();
      string GetCookie(string name);
      string GetImagePath(string id, string kbId, string theme);
      string GetTheme();
      void DoAjaxRefresh();
      void DoAjaxLoad(int grid, GXWebRow row);
      void PopUp(string url, object[] parms);
      void WriteHtmlText(string text);
      // The page's output and hidden fields so far, and the windows it asks to open.
      StringBuilder Output { get; }
      OrderedDictionary HiddenFields { get; }
      List<string> PopUps { get; }
   }

   public partial class GxContext
   {
      public HttpAjaxContext httpAjaxContext { get; } = new HttpAjaxContext();
      public msglist GX_msglist { get; } = new msglist();
      public short nUserReturn { get; set; }
      public short wbGlbDoneStart { get; set; }
      public StringBuilder Output { get; } = new StringBuilder();
      public OrderedDictionary HiddenFields { get; } = new OrderedDictionary();
      public List<string> PopUps { get; } = new List<string>();

      public bool isSpaRequest() { return false; }
      public bool WillRedirect() { return !string.IsNullOrEmpty(wjLoc); }

      public string GetRequestMethod()
      {
         return HttpContext.Current == null ? "GET" : HttpContext.Current.Request.HttpMethod;
      }

      public string GetCookie(string name)
      {
         HttpCookie cookie = HttpContext.Current == null ? null : HttpContext.Current.Request.Cookies[name];
         return cookie == null ? "" : cookie.Value;
      }

      // The theme's images are not part of this project: no image is found.
      public string GetImagePath(string id, string kbId, string theme) { return ""; }

      public string GetTheme() { return theme; }

      // The page is drawn whole after each action: the grid is refreshed and loaded anyway.
      public void DoAjaxRefresh() { }
      public void DoAjaxLoad(int grid, GXWebRow row) { }

      public void PopUp(string url, object[] parms) { PopUps.Add(url); }

      public void WriteHtmlText(string text) { Output.Append(text); }
   }
}
