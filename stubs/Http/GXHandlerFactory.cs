// Stand-in for the runtime's request routing: NAME.aspx is served by class
// GeneXus.Programs.NAME, dots in NAME becoming namespaces.
using System;
using System.IO;
using System.Web;

namespace GeneXus.Http
{
   public class GXHandlerFactory : IHttpHandlerFactory
   {
      public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
      {
         string name = Path.GetFileNameWithoutExtension(context.Request.FilePath);
         foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
         {
            Type type = assembly.GetType("GeneXus.Programs." + name, false, true);
            if (type != null && typeof(IHttpHandler).IsAssignableFrom(type))
               return (IHttpHandler)Activator.CreateInstance(type);
         }
         throw new HttpException(404, "Not found: " + context.Request.FilePath);
      }

      public void ReleaseHandler(IHttpHandler handler)
      {
      }
   }
}
