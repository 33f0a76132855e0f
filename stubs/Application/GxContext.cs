// Stand-in for the runtime's context: the data stores of a run, its web session and the
// request it serves (if any).
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Http;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      short Gx_err { get; set; }
      IGxDataStore GetDataStore(string name);
      void CommitDataStores(string program, IDataStoreProvider provider);
      void CloseConnections();
      void SetSubmitInitialConfig(IGxContext context);
      void SetDefaultTheme(string theme);
      IGxSession GetSession();
      LocalUtil localUtil { get; }
      string GetMessage(string id, string language);
      string GetMessage(string id, object[] args);
      // Where the browser is sent after this request; wjLocDisableFrm 1 sends it there at once.
      string wjLoc { get; set; }
      short wjLocDisableFrm { get; set; }
   }

   public partial class GxContext : IGxContext
   {
      readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>();
      IGxSession session;
      string theme = "";

      public GxContext()
      {
      }

      public short Gx_err { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();
      public string wjLoc { get; set; } = "";
      public short wjLocDisableFrm { get; set; }

      // Texts of the runtime's messages that the program shows; another id is shown as it is.
      static readonly Dictionary<string, string> messages = new Dictionary<string, string>
      {
         { "GXM_faildate", "Fecha no válida: {0}" },
      };

      public string GetMessage(string id, string language)
      {
         return GetMessage(id, new object[0]);
      }

      public string GetMessage(string id, object[] args)
      {
         string text;
         return messages.TryGetValue(id ?? "", out text) ? string.Format(text, args) : id;
      }

      public IGxDataStore GetDataStore(string name)
      {
         IGxDataStore store;
         if (!dataStores.TryGetValue(name, out store))
         {
            store = DataStoreUtil.Create(name);
            dataStores[name] = store;
         }
         return store;
      }

      // SQLite commits each statement as it runs, so there is nothing left to commit here.
      public void CommitDataStores(string program, IDataStoreProvider provider)
      {
      }

      public void CloseConnections()
      {
         foreach (IGxDataStore store in dataStores.Values)
            store.Close();
      }

      // A run queued from this one works with the same web session.
      public void SetSubmitInitialConfig(IGxContext context)
      {
         session = context.GetSession();
      }

      public void SetDefaultTheme(string theme)
      {
         this.theme = theme;
      }

      public IGxSession GetSession()
      {
         if (session == null)
         {
            HttpContext http = HttpContext.Current;
            session = http != null && http.Session != null ? new GxWebSession(http.Session) : new GxMemorySession();
         }
         return session;
      }
   }
}
