// Stand-in for the runtime's structured data types (SDTs) and their collections, with XML and
// JSON forms. An SDT's members are its gxTpr_NAME properties; NAME is the element or property
// name in both forms, a collection member holding its items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
   interface IGxSerializable
   {
      object ToJsonValue();
      void FromJsonValue(object value);
      void WriteXml(XElement parent, XNamespace ns);
      void ReadXml(XElement element, XNamespace ns);
   }

   static class GxJson
   {
      // A new SDT or collection, given the context where it takes one.
      internal static object Create(Type t, IGxContext context)
      {
         ConstructorInfo withContext = t.GetConstructor(new[] { typeof(IGxContext) });
         return withContext != null ? withContext.Invoke(new object[] { context }) : Activator.CreateInstance(t);
      }

      internal static JavaScriptSerializer Serializer => new JavaScriptSerializer { MaxJsonLength = int.MaxValue };

      internal static object ToValue(object value)
      {
         var s = value as IGxSerializable;
         if (s != null) return s.ToJsonValue();
         if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
         return value;
      }

      internal static object FromValue(object value, Type type)
      {
         if (value == null) return type == typeof(string) ? "" : Activator.CreateInstance(type);
         if (type == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
         if (type == typeof(DateTime))
         {
            DateTime d;
            return DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
         }
         if (type == typeof(bool) && value is string) return (string)value == "true" || (string)value == "1";
         return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
      }

      internal static string Text(object value)
      {
         if (value is bool) return (bool)value ? "true" : "false";
         if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
         return Convert.ToString(value, CultureInfo.InvariantCulture);
      }
   }

   public class GxUserType : IGxSerializable
   {
      protected IGxContext context;

      public GxUserType()
      {
      }

      public GxUserType(IGxContext context)
      {
         this.context = context;
      }

      IEnumerable<PropertyInfo> Members()
      {
         foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            if (p.Name.StartsWith("gxTpr_", StringComparison.Ordinal) && p.CanRead && p.CanWrite)
               yield return p;
      }

      static string MemberName(PropertyInfo p) => p.Name.Substring("gxTpr_".Length);

      // Every member back to its empty value: "", 0, false, an empty collection.
      void Reset()
      {
         foreach (PropertyInfo p in Members())
         {
            Type t = p.PropertyType;
            if (t == typeof(string)) p.SetValue(this, "");
            else if (t == typeof(DateTime)) p.SetValue(this, DateTime.MinValue);
            else if (t.IsValueType) p.SetValue(this, Activator.CreateInstance(t));
            else p.SetValue(this, GxJson.Create(t, context));
         }
      }

      object IGxSerializable.ToJsonValue()
      {
         var values = new Dictionary<string, object>();
         foreach (PropertyInfo p in Members())
            values[MemberName(p)] = GxJson.ToValue(p.GetValue(this));
         return values;
      }

      void IGxSerializable.FromJsonValue(object value)
      {
         Reset();
         var given = value as IDictionary<string, object>;
         if (given == null) return;
         var values = new Dictionary<string, object>(given, StringComparer.OrdinalIgnoreCase);
         foreach (PropertyInfo p in Members())
         {
            object v;
            if (!values.TryGetValue(MemberName(p), out v)) continue;
            if (typeof(IGxSerializable).IsAssignableFrom(p.PropertyType))
               ((IGxSerializable)p.GetValue(this)).FromJsonValue(v);
            else
               p.SetValue(this, GxJson.FromValue(v, p.PropertyType));
         }
      }

      void IGxSerializable.WriteXml(XElement parent, XNamespace ns)
      {
         foreach (PropertyInfo p in Members())
         {
            var element = new XElement(ns + MemberName(p));
            object v = p.GetValue(this);
            var s = v as IGxSerializable;
            if (s != null) s.WriteXml(element, ns);
            else element.Value = GxJson.Text(v);
            parent.Add(element);
         }
      }

      void IGxSerializable.ReadXml(XElement element, XNamespace ns)
      {
         Reset();
         foreach (PropertyInfo p in Members())
         {
            XElement child = element.Element(ns + MemberName(p));
            if (child == null) continue;
            if (typeof(IGxSerializable).IsAssignableFrom(p.PropertyType))
               ((IGxSerializable)p.GetValue(this)).ReadXml(child, ns);
            else
               p.SetValue(this, GxJson.FromValue(child.Value, p.PropertyType));
         }
      }

      public string ToXml(bool includeHeader, bool includeState, string name, string nameSpace)
      {
         XNamespace ns = nameSpace ?? "";
         var root = new XElement(ns + name);
         ((IGxSerializable)this).WriteXml(root, ns);
         return includeHeader ? new XDeclaration("1.0", "utf-8", null) + root.ToString(SaveOptions.DisableFormatting) : root.ToString(SaveOptions.DisableFormatting);
      }

      // Reads the XML form; an empty or unreadable text leaves every member empty.
      public bool FromXml(string xml, GXBaseCollection<SdtMessages_Message> messages, string name, string nameSpace)
      {
         Reset();
         if (string.IsNullOrWhiteSpace(xml)) return false;
         try
         {
            XElement root = XElement.Parse(xml);
            ((IGxSerializable)this).ReadXml(root, root.Name.Namespace);
            return true;
         }
         catch (XmlException)
         {
            return false;
         }
      }

      public string ToJSonString()
      {
         return GxJson.Serializer.Serialize(((IGxSerializable)this).ToJsonValue());
      }

      /// <summary>
      /// This stub never uses the messages argument, so a failed read only returns false; the
      /// runtime also adds the error to messages.
      /// </summary>
      public bool FromJSonString(string json, GXBaseCollection<SdtMessages_Message> messages)
      {
         try
         {
            ((IGxSerializable)this).FromJsonValue(string.IsNullOrWhiteSpace(json) ? null : GxJson.Serializer.DeserializeObject(json));
            return true;
         }
         catch (ArgumentException)
         {
            return false;
         }
      }
   }

   // A message of the runtime's message lists.
   public class SdtMessages_Message : GxUserType
   {
      public SdtMessages_Message() { }
      public SdtMessages_Message(IGxContext context) : base(context) { }
      public string gxTpr_Id { get; set; } = "";
      public short gxTpr_Type { get; set; }
      public string gxTpr_Description { get; set; } = "";
   }

   // A collection of SDTs; Item is numbered from 1.
   public class GXBaseCollection<T> : IGxSerializable, IEnumerable<T> where T : GxUserType
   {
      readonly List<T> items = new List<T>();
      readonly IGxContext context;
      readonly string itemName = "Item";

      public GXBaseCollection()
      {
      }

      public GXBaseCollection(IGxContext context, string itemName, string nameSpace)
      {
         this.context = context;
         this.itemName = itemName;
      }

      public int Count => items.Count;
      public T Item(int index) { return items[index - 1]; }
      public void Clear() { items.Clear(); }

      // Index 0 appends; another index inserts at that position.
      public void Add(T item, int index)
      {
         if (index <= 0 || index > items.Count) items.Add(item);
         else items.Insert(index - 1, item);
      }

      public void Add(T item) { items.Add(item); }
      public void RemoveItem(int index) { items.RemoveAt(index - 1); }

      T NewItem() { return (T)GxJson.Create(typeof(T), context); }

      object IGxSerializable.ToJsonValue()
      {
         var list = new List<object>();
         foreach (T item in items) list.Add(((IGxSerializable)item).ToJsonValue());
         return list;
      }

      void IGxSerializable.FromJsonValue(object value)
      {
         items.Clear();
         var list = value as IEnumerable;
         if (list == null || value is string) return;
         foreach (object v in list)
         {
            T item = NewItem();
            ((IGxSerializable)item).FromJsonValue(v);
            items.Add(item);
         }
      }

      void IGxSerializable.WriteXml(XElement parent, XNamespace ns)
      {
         foreach (T item in items)
         {
            var element = new XElement(ns + itemName);
            ((IGxSerializable)item).WriteXml(element, ns);
            parent.Add(element);
         }
      }

      void IGxSerializable.ReadXml(XElement element, XNamespace ns)
      {
         items.Clear();
         foreach (XElement child in element.Elements())
         {
            T item = NewItem();
            ((IGxSerializable)item).ReadXml(child, ns);
            items.Add(item);
         }
      }

      public string ToJSonString(bool includeState)
      {
         return GxJson.Serializer.Serialize(((IGxSerializable)this).ToJsonValue());
      }

      public string ToJSonString() { return ToJSonString(false); }

      /// <summary>
      /// As with the single SDT, this stub ignores messages on a failed read, whereas the runtime
      /// records the error there as well as returning false.
      /// </summary>
      public bool FromJSonString(string json, GXBaseCollection<SdtMessages_Message> messages)
      {
         try
         {
            ((IGxSerializable)this).FromJsonValue(string.IsNullOrWhiteSpace(json) ? null : GxJson.Serializer.DeserializeObject(json));
            return true;
         }
         catch (ArgumentException)
         {
            return false;
         }
      }

      public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
      IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
   }

   // A collection of plain values (numbers, texts); Item is numbered from 1.
   public class GxSimpleCollection<T> : IGxSerializable, IEnumerable<T>
   {
      readonly List<T> items = new List<T>();

      public int Count => items.Count;
      public T Item(int index) { return items[index - 1]; }
      public void Add(T item) { items.Add(item); }
      public void Clear() { items.Clear(); }

      object IGxSerializable.ToJsonValue()
      {
         var list = new List<object>();
         foreach (T item in items) list.Add(GxJson.ToValue(item));
         return list;
      }

      void IGxSerializable.FromJsonValue(object value)
      {
         items.Clear();
         var list = value as IEnumerable;
         if (list == null || value is string) return;
         foreach (object v in list) items.Add((T)GxJson.FromValue(v, typeof(T)));
      }

      void IGxSerializable.WriteXml(XElement parent, XNamespace ns)
      {
         foreach (T item in items) parent.Add(new XElement(ns + "item", GxJson.Text(item)));
      }

      void IGxSerializable.ReadXml(XElement element, XNamespace ns)
      {
         items.Clear();
         foreach (XElement child in element.Elements()) items.Add((T)GxJson.FromValue(child.Value, typeof(T)));
      }

      public string ToJSonString(bool includeState)
      {
         return GxJson.Serializer.Serialize(((IGxSerializable)this).ToJsonValue());
      }

      // Reads a JSON array such as [1,2] or ["D","L"]; unreadable text leaves it empty.
      public bool FromJSonString(string json, GXBaseCollection<SdtMessages_Message> messages)
      {
         // In this stub the messages argument is also ignored here: unreadable text only empties
         // the collection and returns false, where the runtime also reports the error in messages.
         try
         {
            ((IGxSerializable)this).FromJsonValue(string.IsNullOrWhiteSpace(json) ? null : GxJson.Serializer.DeserializeObject(json));
            return true;
         }
         catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidCastException || e is OverflowException)
         {
            items.Clear();
            return false;
         }
      }

      public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
      IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
   }
}
