// Sign-in stand-in (the portal's sign-in is outside this project): it checks nothing. It puts
// the chosen broker of the sample data into the web session as the portal's sign-in would,
// "SDTInfoCorredores" (JSON with the broker id) and "RutCorredor", and sends the browser to
// the Pólizas page. Without a broker it lists the brokers to choose from.
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.SessionState;
using GeneXus.Application;

namespace Stubs
{
   public class SignIn : IHttpHandler, IRequiresSessionState
   {
      public bool IsReusable => false;

      public void ProcessRequest(HttpContext http)
      {
         var context = new GxContext();
         try
         {
            using (var cmd = context.GetDataStore("SC3").Connection.CreateCommand())
            {
               string corredor = http.Request.QueryString["corredor"];
               if (!string.IsNullOrEmpty(corredor))
               {
                  cmd.CommandText = "SELECT [CorredorRut] FROM [Corredor] WHERE [CorredorId] = @id";
                  cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@id", corredor));
                  object rut = cmd.ExecuteScalar();
                  if (rut != null)
                  {
                     var info = new System.Collections.Generic.Dictionary<string, object> { { "CorredorId", long.Parse(corredor) } };
                     http.Session["SDTInfoCorredores"] = new JavaScriptSerializer().Serialize(info);
                     http.Session["RutCorredor"] = (string)rut;
                     http.Response.Redirect("polizas_dv.aspx", false);
                     return;
                  }
               }
               cmd.CommandText = "SELECT [CorredorId], [CorredorNombre] FROM [Corredor] ORDER BY [CorredorId]";
               var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Ingreso</title></head><body><h1>Ingreso de corredores</h1><ul>");
               using (var reader = cmd.ExecuteReader())
                  while (reader.Read())
                     html.AppendFormat("<li><a href=\"signin.aspx?corredor={0}\">{1}</a></li>", reader.GetValue(0), HttpUtility.HtmlEncode(reader.GetValue(1)));
               html.Append("</ul></body></html>");
               http.Response.ContentType = "text/html; charset=utf-8";
               http.Response.Write(html.ToString());
            }
         }
         finally
         {
            context.CloseConnections();
         }
      }
   }
}
