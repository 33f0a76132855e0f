// Stand-in for the runtime's Excel writer: writes a real .xlsx through ClosedXML.
// Only the members the generated code calls. Errors never throw: they set ErrCode/ErrDescription.
using System;
using System.IO;
using ClosedXML.Excel;
using GeneXus.Application;

namespace GeneXus.Office
{
   public class ExcelDocumentI
   {
      XLWorkbook workbook;
      string path;
      string dateFormat = "dd/mm/yyyy";
      string dateTimeFormat = "dd/mm/yyyy hh:mm";

      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      // A relative name is taken relative to the application's folder, so the browser can fetch it there.
      public void Open(string fileName)
      {
         Close();
         ErrCode = 0;
         ErrDescription = "";
         try
         {
            path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            path = Path.GetFullPath(path);
            if (File.Exists(path))
               workbook = new XLWorkbook(path);
            else
               workbook = NewWorkbook();
         }
         catch (Exception ex) { Fail(1, ex); }
      }

      public void Clear()
      {
         try { Sheet.Clear(); }
         catch (Exception ex) { Fail(3, ex); }
      }

      public void Save()
      {
         try
         {
            if (string.IsNullOrEmpty(path)) throw new InvalidOperationException("No file was opened.");
            // ClosedXML would create a missing folder; a missing folder is an error here.
            if (!Directory.Exists(Path.GetDirectoryName(path))) throw new DirectoryNotFoundException("Could not find a part of the path \"" + path + "\".");
            Sheet.Workbook.SaveAs(path);
         }
         catch (Exception ex) { Fail(2, ex); }
      }

      public void Close()
      {
         if (workbook != null) workbook.Dispose();
         workbook = null;
      }

      public ExcelCells get_Cells(int row, int column, int height, int width)
      {
         IXLWorksheet ws = Sheet;
         return new ExcelCells(this, ws.Range(row, column, row + Math.Max(height, 1) - 1, column + Math.Max(width, 1) - 1));
      }

      // dateOrder: 1 = month/day/year, 2 = year/month/day, anything else (3 here) = day/month/year;
      // the year has 4 digits. A time (hh:mm, hh:mm:ss when timeLength >= 8, 12-hour when ampm != 0)
      // is shown only for values that have one.
      public void SetDateFormat(IGxContext context, int dateLength, int timeLength, int ampm, int dateOrder, string dateSep, string timeSep, string dateTimeSep)
      {
         string d = Literal(dateSep);
         dateFormat = dateOrder == 1 ? "mm" + d + "dd" + d + "yyyy" : dateOrder == 2 ? "yyyy" + d + "mm" + d + "dd" : "dd" + d + "mm" + d + "yyyy";
         string t = Literal(timeSep);
         string time = (ampm != 0 ? "h" : "hh") + t + "mm" + (timeLength >= 8 ? t + "ss" : "") + (ampm != 0 ? " AM/PM" : "");
         dateTimeFormat = timeLength > 0 ? dateFormat + Literal(dateTimeSep) + time : dateFormat;
      }

      internal string FormatFor(DateTime value) => value.TimeOfDay == TimeSpan.Zero ? dateFormat : dateTimeFormat;

      IXLWorksheet Sheet
      {
         get
         {
            if (workbook == null) workbook = NewWorkbook();
            return workbook.Worksheets.Count > 0 ? workbook.Worksheet(1) : workbook.AddWorksheet("Sheet1");
         }
      }

      static XLWorkbook NewWorkbook()
      {
         var wb = new XLWorkbook();
         wb.AddWorksheet("Sheet1");
         return wb;
      }

      // Separators are literal text in an Excel format; characters Excel treats specially are escaped.
      static string Literal(string s)
      {
         var sb = new System.Text.StringBuilder();
         foreach (char c in s ?? "")
            sb.Append("/-.: ".IndexOf(c) >= 0 ? c.ToString() : "\\" + c);
         return sb.ToString();
      }

      void Fail(short code, Exception ex)
      {
         ErrCode = code;
         ErrDescription = ex.Message;
      }
   }

   // The cells returned by ExcelDocumentI.get_Cells; every write applies to the whole range.
   public class ExcelCells
   {
      readonly ExcelDocumentI document;
      readonly IXLRange range;

      internal ExcelCells(ExcelDocumentI document, IXLRange range)
      {
         this.document = document;
         this.range = range;
      }

      // Always a text cell: "=1+2" or "0012" stay as written.
      public string Text
      {
         set
         {
            foreach (IXLCell c in range.Cells())
            {
               c.SetValue(value ?? "");
               c.DataType = XLDataType.Text;
            }
         }
      }

      public double Number
      {
         set { foreach (IXLCell c in range.Cells()) c.SetValue(value); }
      }

      // DateTime.MinValue (the empty date) leaves the cell empty.
      public DateTime Date
      {
         set
         {
            foreach (IXLCell c in range.Cells())
            {
               if (value == DateTime.MinValue) { c.Clear(XLClearOptions.Contents); continue; }
               c.SetValue(value);
               c.Style.NumberFormat.Format = document.FormatFor(value);
            }
         }
      }

      public int Bold { set => range.Style.Font.Bold = value != 0; }

      // Colour index of the legacy 56-colour Excel palette (1 = black, 2 = white, 3 = red, ... 11 = navy).
      public int Color
      {
         set
         {
            if (value < 1 || value > Palette.Length) return;
            int rgb = Palette[value - 1];
            range.Style.Font.FontColor = XLColor.FromArgb(rgb >> 16, (rgb >> 8) & 0xFF, rgb & 0xFF);
         }
      }

      static readonly int[] Palette =
      {
         0x000000, 0xFFFFFF, 0xFF0000, 0x00FF00, 0x0000FF, 0xFFFF00, 0xFF00FF, 0x00FFFF,
         0x800000, 0x008000, 0x000080, 0x808000, 0x800080, 0x008080, 0xC0C0C0, 0x808080,
         0x9999FF, 0x993366, 0xFFFFCC, 0xCCFFFF, 0x660066, 0xFF8080, 0x0066CC, 0xCCCCFF,
         0x000080, 0xFF00FF, 0xFFFF00, 0x00FFFF, 0x800080, 0x800000, 0x008080, 0x0000FF,
         0x00CCFF, 0xCCFFFF, 0xCCFFCC, 0xFFFF99, 0x99CCFF, 0xFF99CC, 0xCC99FF, 0xFFCC99,
         0x3366FF, 0x33CCCC, 0x99CC00, 0xFFCC00, 0xFF9900, 0xFF6600, 0x666699, 0x969696,
         0x003366, 0x339966, 0x003300, 0x333300, 0x993300, 0x993366, 0x333399, 0x333333,
      };
   }
}
