// Stand-in for the runtime's base of procedures.
using System.Globalization;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public virtual void initialize()
      {
      }

      public virtual void cleanup()
      {
      }

      // A procedure run here ends by returning to its caller; there is no process to end.
      protected void exitApplication()
      {
      }

      // The browser of the request that runs this procedure is sent to the URL afterwards.
      protected void CallWebObject(string url)
      {
         context.wjLoc = url;
      }

      // A queued run keeps the culture of the thread that queued it.
      public static WaitCallback PropagateCulture(WaitCallback callback)
      {
         CultureInfo culture = Thread.CurrentThread.CurrentCulture;
         CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
         return state =>
         {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            callback(state);
         };
      }
   }
}
