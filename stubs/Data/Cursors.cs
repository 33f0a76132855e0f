// Stand-in for the runtime's cursor definitions: a statement (or a stored procedure's name)
// with its parameter definitions { name, SqlDbType, length, decimals }.
using System;

namespace GeneXus.Data.NTier.ADO
{
   public class CursorDef
   {
      public CursorDef(string name, string statement, GxErrorMask mask, Object[] parameterDefinitions)
      {
         Name = name;
         Statement = statement;
         ParameterDefinitions = parameterDefinitions;
      }

      // The form used for a stored procedure call.
      public CursorDef(string name, string procedure, GxErrorMask mask, Object[] parameterDefinitions, int resultSets)
         : this(name, procedure, mask, parameterDefinitions)
      {
      }

      public string Name { get; private set; }
      public string Statement { get; private set; }
      public Object[] ParameterDefinitions { get; private set; }
   }

   public abstract class Cursor : ICursor
   {
      protected Cursor(CursorDef def) { Definition = def; }
      public CursorDef Definition { get; private set; }
   }

   // A statement that changes data.
   public class UpdateCursor : Cursor
   {
      public UpdateCursor(CursorDef def) : base(def) { }
   }

   // A stored procedure: its body is db/NAME.sql.
   public class CallCursor : Cursor
   {
      public CallCursor(CursorDef def) : base(def) { }
   }

   // A query read row by row.
   public class ForEachCursor : Cursor
   {
      public ForEachCursor(CursorDef def) : base(def) { }
   }
}
