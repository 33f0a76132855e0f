// Policy document stand-in (the portal's policy document server is outside this project): it
// checks nothing. documentopoliza.aspx?poliza=NUMBER shows the policy's data from [Poliza] of
// the SC3 data store (its first endorsement): number, holder, RUT, currency, dates and state;
// an unknown number shows "Póliza no encontrada".
using System;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace Stubs
{
   /// <summary>
   /// Reads one row of [Poliza] through a parameterized query, taking the lowest endorsement number
   /// with ORDER BY and LIMIT 1. The page is built in a StringBuilder and written only after the
   /// reader is done. CloseConnections runs in finally, so the context is closed even when the
   /// query fails. Each value is HTML-encoded, and DBNull shows as empty.
   /// </summary>
   public class DocumentoPoliza : IHttpHandler
   {
      public bool IsReusable => false;

      public void ProcessRequest(HttpContext http)
      {
         var context = new GxContext();
         try
         {
            var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Póliza</title></head><body>");
            using (var cmd = context.GetDataStore("SC3").Connection.CreateCommand())
            {
               cmd.CommandText = "SELECT [PolizaNumero], [ContratanteNombreCompleto], [ContratanteCodIdentificador], [MonedaCodigo], [PolizaFechaEmision], [PolizaVigenciaDesde], [PolizaVigenciaHasta], [PolizaEstado] FROM [Poliza] WHERE [PolizaNumero] = @poliza ORDER BY [PolizaEndosoNumero] LIMIT 1";
               cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@poliza", http.Request.QueryString["poliza"] ?? ""));
               using (var reader = cmd.ExecuteReader())
               {
                  if (reader.Read())
                  {
                     html.Append("<h1>Póliza ").Append(Html(reader.GetValue(0))).Append("</h1><table>");
                     Row(html, "Contratante", Html(reader.GetValue(1)));
                     Row(html, "RUT", Html(reader.GetValue(2)));
                     Row(html, "Moneda", Html(reader.GetValue(3)));
                     Row(html, "Fecha de emisión", Date(reader.GetValue(4)));
                     Row(html, "Vigencia desde", Date(reader.GetValue(5)));
                     Row(html, "Vigencia hasta", Date(reader.GetValue(6)));
                     Row(html, "Estado", State(reader.GetValue(7)));
                     html.Append("</table>");
                  }
                  else
                     html.Append("<h1>Póliza no encontrada</h1>");
               }
            }
            html.Append("</body></html>");
            http.Response.ContentType = "text/html; charset=utf-8";
            http.Response.Write(html.ToString());
         }
         finally
         {
            context.CloseConnections();
         }
      }

      static string Html(object value) => HttpUtility.HtmlEncode(value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture));

      static void Row(StringBuilder html, string caption, string value)
      {
         html.Append("<tr><th>").Append(Html(caption)).Append("</th><td>").Append(value).Append("</td></tr>");
      }

      // Dates are kept as yyyy-MM-dd text and shown as dd/mm/yyyy.
      static string Date(object value)
      {
         if (value is DateTime) return ((DateTime)value).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
         DateTime date;
         string text = value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
         if (DateTime.TryParseExact(text.Length > 10 ? text.Substring(0, 10) : text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            return date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
         return Html(text);
      }

      static string State(object value)
      {
         string code = value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
         return code == "1" ? "Vigente" : code == "2" ? "Vencida" : Html(code);
      }
   }
}
