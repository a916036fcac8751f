// Stands in for the Neo ORM: helpers of Neo.Core.Util (type conversion, XML serialization, unloading, indexes).
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Neo.Framework;

namespace Neo.Core.Util
{
    public static class ObjectHelper
    {
        public static T ConvertType<T>(object value) => (T)ConvertType(value, typeof(T));

        /// <summary>The value as the type: null/DBNull give the type's default (NeoDate.Null); text, numbers, Guids and dates convert.</summary>
        public static object ConvertType(object value, Type type)
        {
            if (type == typeof(object)) return value is DBNull ? null : value;
            var underlying = Nullable.GetUnderlyingType(type);
            if (value == null || value is DBNull)
            {
                if (type == typeof(NeoDate)) return NeoDate.Null;
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            }
            if (type.IsInstanceOfType(value)) return value;
            if (underlying != null)
            {
                if (value is string text && text.Length == 0) return null;
                if (value is NeoDate nd && !nd.HasValue) return null;
                return ConvertType(value, underlying);
            }
            if (type == typeof(NeoDate)) return new NeoDate(value);
            if (value is NeoDate n) return n.HasValue ? ConvertType(n.DateTime, type) : ConvertType(null, type);
            if (type == typeof(Guid))
            {
                if (value is string s) return s.Trim().Length == 0 ? Guid.Empty : Guid.Parse(s);
                if (value is byte[] b) return new Guid(b);
            }
            if (type.IsEnum)
            {
                if (value is string s) return Enum.Parse(type, s, true);
                return Enum.ToObject(type, Convert.ChangeType(value, Enum.GetUnderlyingType(type), CultureInfo.InvariantCulture));
            }
            if (type == typeof(bool) && value is string sb)
            {
                sb = sb.Trim();
                if (sb == "1") return true;
                if (sb == "0" || sb.Length == 0) return false;
                return bool.Parse(sb);
            }
            if (type == typeof(TimeSpan))
            {
                if (value is string st) return TimeSpan.Parse(st, CultureInfo.InvariantCulture);
                if (value is DateTime dt) return dt.TimeOfDay;
            }
            if (type == typeof(DateTime) && value is string sd) return DateTime.Parse(sd, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(string))
            {
                if (value is DateTime d) return d.ToString("o", CultureInfo.InvariantCulture);
                if (value is byte[] bytes) return Convert.ToBase64String(bytes);
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (type == typeof(byte[]) && value is string b64) return Convert.FromBase64String(b64);
            if (value is string empty && empty.Trim().Length == 0 && type.IsValueType) return Activator.CreateInstance(type);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>The value as stored in a column of the type (DBNull for null).</summary>
        public static object ToColumnValue(object value, Type columnType)
        {
            if (value == null || value is DBNull || (value is NeoDate n && !n.HasValue)) return DBNull.Value;
            return ConvertType(value, columnType);
        }

        public static bool CompareStrings(string a, string b) => string.Equals(a ?? string.Empty, b ?? string.Empty, StringComparison.OrdinalIgnoreCase);

        /// <summary>Equal values (arrays element by element, text ignoring case, Guids from text).</summary>
        public static bool CompareObjects(object a, object b)
        {
            if (a is Array arrayA && b is Array arrayB)
            {
                if (arrayA.Length != arrayB.Length) return false;
                for (int i = 0; i < arrayA.Length; i++) if (!CompareObjects(arrayA.GetValue(i), arrayB.GetValue(i))) return false;
                return true;
            }
            return ValueComparer.CompareValues(a, b) == 0;
        }

        /// <summary>The items as TResult, sorted by a property.</summary>
        public static List<TResult> SortList<TResult, TItem>(IEnumerable<TItem> items, string propName, bool ascending)
        {
            var comparer = new PropertyComparer(propName, ascending ? SortDirection.Ascending : SortDirection.Descending);
            var list = items.Cast<object>().ToList();
            list.Sort(comparer.Compare);
            return list.Cast<TResult>().ToList();
        }
    }

    public interface ICustomTypeSerialization
    {
        string Serialize();
        void Deserialize(string xml);
    }

    public class PropertyChangedSerializeEventArgs : PropertyChangedEventArgs
    {
        public PropertyChangedSerializeEventArgs(string propertyName, bool serialize) : base(propertyName)
        {
            Serialize = serialize;
        }

        public bool Serialize { get; }
    }

    public static class SerializationLib
    {
        /// <summary>The object as XML (an XmlProperty or ICustomTypeSerialization by its own form, else XmlSerializer).</summary>
        public static string ToXml(object value)
        {
            switch (value)
            {
                case null: return null;
                case XmlProperty xp: return xp.Serialize();
                case ICustomTypeSerialization c: return c.Serialize();
                case string s: return s;
            }
            var serializer = new XmlSerializer(value.GetType());
            var ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                serializer.Serialize(writer, value, ns);
            return sb.ToString();
        }

        public static T FromXml<T>(string xml) => (T)FromXml(xml, typeof(T));

        public static object FromXml(string xml, Type type)
        {
            // No XML yet (a new row's data column) is a new, empty object where the type can make one.
            if (string.IsNullOrWhiteSpace(xml)) return type.IsValueType || (!type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null) ? Activator.CreateInstance(type) : null;
            if (typeof(ICustomTypeSerialization).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
            {
                var c = (ICustomTypeSerialization)Activator.CreateInstance(type);
                c.Deserialize(xml);
                return c;
            }
            using (var reader = new StringReader(xml))
                return new XmlSerializer(type).Deserialize(reader);
        }
    }

    /// <summary>Within a using block: on disposal the tables of the types leave the context (unless they hold unsaved changes).</summary>
    public class ObjectContextUnloadType : IDisposable
    {
        private readonly ObjectContext context;
        private readonly Type[] types;

        public ObjectContextUnloadType(ObjectContext context, Type type) : this(context, new[] { type }) { }

        public ObjectContextUnloadType(ObjectContext context, params Type[] types)
        {
            this.context = context;
            this.types = types ?? new Type[0];
        }

        public void Dispose()
        {
            if (context == null || context.IsDisposed) return;
            foreach (var t in types)
            {
                var map = ObjectContext.EntityMapFactory.GetMap(t, false);
                if (map != null) context.RemoveTable(map.TableName, true);
            }
        }
    }

    /// <summary>The objects of a type in a context, indexed by the values of some properties.</summary>
    public class ObjectIndex<T>
    {
        private readonly string[] properties;
        private readonly Dictionary<string, List<T>> index = new Dictionary<string, List<T>>();

        public ObjectIndex(ObjectContext context, params string[] properties)
        {
            this.properties = properties;
            var map = ObjectContext.EntityMapFactory.GetMap(typeof(T));
            foreach (IEntityObject eo in context.GetObjects(new FetchSpecification(map)))
            {
                string key = KeyOf(properties.Select(p => eo.GetProperty(p)).ToArray());
                if (!index.TryGetValue(key, out var list)) index[key] = list = new List<T>();
                list.Add((T)eo);
            }
        }

        private static string KeyOf(object[] values) => string.Join("\u0001", values.Select(v => Convert.ToString(ValueComparer.Normalize(v), CultureInfo.InvariantCulture)?.ToUpperInvariant()));

        public IEntityObjectList<T> GetObjects(params object[] values)
        {
            index.TryGetValue(KeyOf(values), out var list);
            return new EntityObjectList<T>(list ?? new List<T>());
        }

        public T GetObject(params object[] values)
        {
            index.TryGetValue(KeyOf(values), out var list);
            return list == null || list.Count == 0 ? default(T) : list[0];
        }
    }

    public static class ColumnChangeBroker
    {
        /// <summary>Called when a column of a watched entity object changes.</summary>
        public delegate void ColumnChangeHandler(object sender, DataColumnChangeEventArgs e);
    }
}

namespace Neo.Core
{
    /// <summary>Writes entity lists as XML: one element per object with its columns as attributes.</summary>
    public class DataSetXmlSerializer
    {
        public XmlElement GetXmlSerializedEnumeration(IEnumerable list, string rootName, string elementName, int depth)
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement(rootName);
            doc.AppendChild(root);
            foreach (var item in list)
            {
                if (!(item is IEntityObject eo)) continue;
                var e = doc.CreateElement(elementName);
                bool writeNulls = eo.EntityMap != null && eo.EntityMap.WriteNullValueColumnsAsAttributes;
                foreach (DataColumn c in eo.Row.Table.Columns)
                {
                    var v = eo.Row[c];
                    if (v is DBNull)
                    {
                        if (writeNulls) e.SetAttribute(XmlConvert.EncodeLocalName(c.ColumnName), string.Empty);
                        continue;
                    }
                    e.SetAttribute(XmlConvert.EncodeLocalName(c.ColumnName), Convert.ToString(v is DateTime d ? d.ToString("s", CultureInfo.InvariantCulture) : v, CultureInfo.InvariantCulture));
                }
                root.AppendChild(e);
            }
            return root;
        }
    }
}
