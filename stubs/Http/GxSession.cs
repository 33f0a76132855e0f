// Stand-in for the runtime's session: the web session of the request, or, outside a web
// request, a session kept in memory by the context.
using System.Collections.Generic;
using System.Web.SessionState;

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get(string key);
      void Set(string key, string value);
      void Remove(string key);
   }

   public class GxWebSession : IGxSession
   {
      readonly HttpSessionState session;
      public GxWebSession(HttpSessionState session) { this.session = session; }
      public string Get(string key) { return session[key] as string ?? ""; }
      public void Set(string key, string value) { session[key] = value; }
      public void Remove(string key) { session.Remove(key); }
   }

   public class GxMemorySession : IGxSession
   {
      readonly Dictionary<string, string> values = new Dictionary<string, string>();
      public string Get(string key) { string v; return values.TryGetValue(key, out v) ? v : ""; }
      public void Set(string key, string value) { values[key] = value; }
      public void Remove(string key) { values.Remove(key); }
   }
}
