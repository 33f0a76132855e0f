// Stand-in for the runtime's cursor layer. A data-store helper lists its cursors; the provider
// runs them on the helper's data store (SQLite), binds parameters through setParameters and
// fills the caller's one-row buffers through getResults.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier
{
   /// <summary>
   /// Runs a data-store helper's cursors on SQLite. The provider reads the helper's cursor list
   /// once. execute first closes any earlier run of the same cursor, then builds the SQL: a
   /// CallCursor's text comes from db/NAME.sql, and a cursor given dynParam values gets its text
   /// from getDynamicStatement. It binds parameters through setParameters, then either opens a
   /// reader and fetches the first row or runs the statement at once. Each readNext fills that
   /// cursor's buffer through getResults and sets status 0, or 101 at the end; a cursor never run
   /// reports 101. A parameter not named in the statement text is left unbound.
   /// </summary>
   public interface ICursor
   {
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, Object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
   }

   public class DataStoreHelperBase
   {
      // A cursor whose statement depends on the filter values returns, for those values, the SQL
      // text to run. The helper builds it from the values given to dynParam, and adds to
      // dynParameters any named value the text uses beyond the cursor's own parameters.
      public virtual string getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints, IDictionary<string, object> dynParameters)
      {
         return null;
      }
   }

   public interface IFieldSetter
   {
      void SetParameter(int index, short value);
      void SetParameter(int index, int value);
      void SetParameter(int index, long value);
      void SetParameter(int index, string value);
      void SetParameter(int index, DateTime value);
      void SetParameter(int index, bool value);
   }

   public interface IFieldGetter
   {
      short getShort(int column);
      int getInt(int column);
      long getLong(int column);
      string getString(int column);
      DateTime getGXDate(int column);
      bool wasNull(int column);
   }

   public interface IDataStoreProvider
   {
      void dynParam(int cursor, Object[] parms);
      void execute(int cursor, Object[] parms);
      int getStatus(int cursor);
      void readNext(int cursor);
      void close(int cursor);
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      public const int EndOfData = 101;
      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      readonly ICursor[] cursors;
      readonly string storeName;
      readonly Dictionary<int, Object[]> dynValues = new Dictionary<int, Object[]>();
      readonly Dictionary<int, SqliteDataReader> readers = new Dictionary<int, SqliteDataReader>();
      readonly Dictionary<int, SqliteCommand> commands = new Dictionary<int, SqliteCommand>();
      readonly Dictionary<int, int> status = new Dictionary<int, int>();

      public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         // Helpers of another store than Default name it with getDataStoreName().
         var nameMethod = helper.GetType().GetMethod("getDataStoreName", Type.EmptyTypes);
         storeName = nameMethod == null ? "Default" : (string)nameMethod.Invoke(helper, null);
      }

      public void dynParam(int cursor, Object[] parms)
      {
         dynValues[cursor] = (Object[])parms[0];
      }

      public void execute(int cursor, Object[] parms)
      {
         close(cursor);
         Cursor cur = (Cursor)cursors[cursor];
         string sql = cur.Definition.Statement;
         if (cur is CallCursor)
            sql = File.ReadAllText(Path.Combine(DataStoreUtil.ProcedureFolder, sql + ".sql"));
         var dynParameters = new Dictionary<string, object>();
         if (!(cur is CallCursor) && dynValues.ContainsKey(cursor))
            sql = ((DataStoreHelperBase)helper).getDynamicStatement(cursor, context, dynValues[cursor], dynParameters) ?? sql;
         SqliteCommand cmd = context.GetDataStore(storeName).Connection.CreateCommand();
         cmd.CommandText = sql;
         foreach (var p in dynParameters)
            cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value is DateTime ? DateText((DateTime)p.Value) : p.Value));
         helper.setParameters(cursor, new FieldSetter(cmd, cur.Definition.ParameterDefinitions), parms);
         if (cur is ForEachCursor)
         {
            commands[cursor] = cmd;
            readers[cursor] = cmd.ExecuteReader();
            readNext(cursor);
         }
         else
         {
            using (cmd)
               cmd.ExecuteNonQuery();
            status[cursor] = 0;
         }
      }

      public int getStatus(int cursor)
      {
         int s;
         return status.TryGetValue(cursor, out s) ? s : EndOfData;
      }

      public void readNext(int cursor)
      {
         SqliteDataReader reader;
         if (readers.TryGetValue(cursor, out reader) && reader.Read())
         {
            helper.getResults(cursor, new FieldGetter(reader), buffers[cursor]);
            status[cursor] = 0;
         }
         else
            status[cursor] = EndOfData;
      }

      public void close(int cursor)
      {
         SqliteDataReader reader;
         if (readers.TryGetValue(cursor, out reader)) { reader.Dispose(); readers.Remove(cursor); }
         SqliteCommand cmd;
         if (commands.TryGetValue(cursor, out cmd)) { cmd.Dispose(); commands.Remove(cursor); }
      }

      // Text form of dates in the database, so that = and range comparisons hold.
      internal static string DateText(DateTime value)
      {
         return value.TimeOfDay == TimeSpan.Zero
            ? value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
            : value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
      }

      class FieldSetter : IFieldSetter
      {
         readonly SqliteCommand cmd;
         readonly Object[] parmDefs;
         public FieldSetter(SqliteCommand cmd, Object[] parmDefs)
         {
            this.cmd = cmd;
            this.parmDefs = parmDefs;
         }
         // Parameters are numbered from 1 in the order of the cursor's parameter definitions; one
         // that the statement text does not use (a dropped filter) is not bound.
         void Set(int index, object value)
         {
            string name = (string)((Object[])parmDefs[index - 1])[0];
            if (!Regex.IsMatch(cmd.CommandText, Regex.Escape(name) + "(?![A-Za-z0-9_])"))
               return;
            cmd.Parameters.Add(new SqliteParameter(name, value));
         }
         public void SetParameter(int index, short value) { Set(index, (long)value); }
         public void SetParameter(int index, int value) { Set(index, (long)value); }
         public void SetParameter(int index, long value) { Set(index, value); }
         public void SetParameter(int index, string value) { Set(index, value); }
         public void SetParameter(int index, DateTime value) { Set(index, DateText(value)); }
         public void SetParameter(int index, bool value) { Set(index, value ? 1L : 0L); }
      }

      class FieldGetter : IFieldGetter
      {
         readonly SqliteDataReader reader;
         public FieldGetter(SqliteDataReader reader) { this.reader = reader; }
         public bool wasNull(int column) { return reader.IsDBNull(column - 1); }
         object Value(int column) { return reader.IsDBNull(column - 1) ? null : reader.GetValue(column - 1); }
         public short getShort(int column) { object v = Value(column); return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.InvariantCulture); }
         public int getInt(int column) { object v = Value(column); return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture); }
         public long getLong(int column) { object v = Value(column); return v == null ? 0L : Convert.ToInt64(v, CultureInfo.InvariantCulture); }
         public string getString(int column) { object v = Value(column); return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture); }
         public DateTime getGXDate(int column)
         {
            object v = Value(column);
            if (v == null) return DateTime.MinValue;
            if (v is DateTime) return ((DateTime)v).Date;
            string s = Convert.ToString(v, CultureInfo.InvariantCulture);
            return DateTime.ParseExact(s.Length > 10 ? s.Substring(0, 10) : s, "yyyy-MM-dd", CultureInfo.InvariantCulture);
         }
      }
   }
}
