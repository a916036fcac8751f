// Stands in for the Neo ORM: XmlProperty, a custom-typed column holding an XML document (an address, a phone,
// a list of items), read and written through typed properties; every change is written back to the owner's row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    /// <summary>One repeated element of an XmlProperty.</summary>
    public interface IXmlRepeatableProperty
    {
        XmlElement Element { get; }
        object GetProperty(string propName);
        T GetProperty<T>(string propName);
        bool IsDBNullValue(string propName);
        void SetProperty(string propName, object value);
    }
}

namespace Neo.Framework
{
    public abstract class XmlProperty : GeneralObject, INotifyPropertyChanged
    {
        private XmlDocument document;
        private bool loading;

        protected XmlProperty(IEntityObject owner, string propertyName, string rootName) : this(owner, propertyName, rootName, false) { }

        /// <summary>attributes: the properties are kept as attributes of the root (as SelectionColor's ForeColor is read).</summary>
        protected XmlProperty(IEntityObject owner, string propertyName, string rootName, bool attributes)
        {
            Owner = owner;
            PropertyName = propertyName;
            RootName = rootName;
            PropertiesAsAttributes = attributes;
            if (owner is EntityObject eo) PropertyChanged += eo.CustomTypePropertyChanged;
        }

        public IEntityObject Owner { get; }
        public string PropertyName { get; }
        public string RootName { get; }
        public bool PropertiesAsAttributes { get; }
        public override ObjectContext Context => Owner?.Context;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The document of the column (an empty root element when the column is empty).</summary>
        public XmlDocument Document
        {
            get
            {
                if (document != null) return document;
                loading = true;
                try
                {
                    document = new XmlDocument();
                    string xml = null;
                    if (Owner?.Row != null && Owner.Row.Table.Columns.Contains(PropertyName) && !Owner.IsDeleted && !Owner.IsDetached)
                        xml = Owner.Row[PropertyName] as string;
                    if (!string.IsNullOrWhiteSpace(xml)) document.LoadXml(xml);
                    else document.AppendChild(document.CreateElement(RootName ?? PropertyName));
                    document.NodeChanged += (s, e) => Changed();
                    document.NodeInserted += (s, e) => Changed();
                    document.NodeRemoved += (s, e) => Changed();
                }
                finally
                {
                    loading = false;
                }
                return document;
            }
        }

        protected XmlElement Root => Document.DocumentElement;

        private void Changed()
        {
            if (loading) return;
            PropertyChanged?.Invoke(this, new PropertyChangedSerializeEventArgs(PropertyName, true));
        }

        public bool IsEmpty => !Root.HasChildNodes && !Root.HasAttributes;

        public string Serialize() => IsEmpty ? null : Document.OuterXml;

        public override string ToString() => Serialize() ?? string.Empty;

        public void CopyFrom(XmlProperty other)
        {
            var xml = other?.Document.OuterXml;
            loading = true;
            try
            {
                Document.RemoveAll();
                if (xml != null) Document.LoadXml(xml);
                else Document.AppendChild(Document.CreateElement(RootName ?? PropertyName));
            }
            finally
            {
                loading = false;
            }
            Changed();
        }

        /// <summary>Empties the document (the column becomes NULL).</summary>
        public override void Delete()
        {
            Root.RemoveAll();
            Changed();
        }

        public override object GetProperty(string propName) => XmlValues.Read(Root, propName, typeof(string));

        public override T GetProperty<T>(string propName) => (T)XmlValues.Read(Root, propName, typeof(T));

        public override void SetProperty(string propName, object value)
        {
            XmlValues.Write(Root, propName, value, PropertiesAsAttributes);
        }

        public override bool IsDBNullValue(string propName) => XmlValues.Find(Root, propName) == null;

        private IEnumerable<XmlElement> Select(string xpath) => Root.SelectNodes(xpath)?.OfType<XmlElement>() ?? Enumerable.Empty<XmlElement>();

        private object Wrap(Type type, XmlElement e)
        {
            var withContext = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(XmlElement), typeof(ObjectContext) }, null);
            if (withContext != null) return withContext.Invoke(new object[] { e, Context });
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { e }, null);
        }

        /// <summary>The elements at the path, each wrapped as T.</summary>
        public List<T> GetValues<T>(string xpath) => Select(xpath).Select(e => (T)Wrap(typeof(T), e)).ToList();

        public List<T> GetSortedValues<T>(string xpath, string sortProperty, bool ascending) => GetSortedValues(typeof(T), xpath, sortProperty, ascending).Cast<T>().ToList();

        /// <summary>The elements at the path, each wrapped as the type.</summary>
        public System.Collections.IList GetValues(Type type, string xpath) => Select(xpath).Select(e => Wrap(type, e)).ToList();

        public System.Collections.IList GetSortedValues(Type type, string xpath, string sortProperty, bool ascending)
        {
            var items = Select(xpath).Select(e => new { e, v = XmlValues.Read(e, sortProperty, typeof(string)) as string }).ToList();
            var sorted = items.OrderBy(x => x.v, Comparer<string>.Create((a, b) => ValueComparer.CompareValues(Number(a), Number(b)))).ToList();
            if (!ascending) sorted.Reverse();
            return sorted.Select(x => Wrap(type, x.e)).ToList();
        }

        private static object Number(string s) => decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? (object)d : s;

        /// <summary>The element named name whose attribute holds the value (created when missing and create is set), wrapped as the type.</summary>
        public object GetValue(Type type, string name, string attribute, string value, bool create)
        {
            var found = Root.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.Name == name
                && string.Equals(XmlValues.Read(e, attribute, typeof(string)) as string, value, StringComparison.OrdinalIgnoreCase));
            if (found == null)
            {
                if (!create) return null;
                found = Document.CreateElement(name);
                found.SetAttribute(attribute, value);
                Root.AppendChild(found);
            }
            return Wrap(type, found);
        }

        public IXmlRepeatableProperty AddValue(Type type, string name)
        {
            var e = Document.CreateElement(name);
            Root.AppendChild(e);
            return (IXmlRepeatableProperty)Wrap(type, e);
        }

        public void DeleteValue(IXmlRepeatableProperty item)
        {
            var e = item?.Element;
            e?.ParentNode?.RemoveChild(e);
        }

        /// <summary>One repeated element; its properties are the element's attributes (or child elements).</summary>
        public class XmlRepeatableProperty : GeneralObject, IXmlRepeatableProperty
        {
            private readonly ObjectContext context;

            public XmlRepeatableProperty(XmlElement element) : this(element, null) { }

            public XmlRepeatableProperty(XmlElement element, ObjectContext context)
            {
                Element = element;
                this.context = context;
            }

            public XmlElement Element { get; }
            public override ObjectContext Context => context;

            public override object GetProperty(string propName) => XmlValues.Read(Element, propName, typeof(string));

            public override T GetProperty<T>(string propName) => (T)XmlValues.Read(Element, propName, typeof(T));

            public override void SetProperty(string propName, object value) => XmlValues.Write(Element, propName, value, true);

            public override bool IsDBNullValue(string propName) => XmlValues.Find(Element, propName) == null;

            /// <summary>Removes the element from its document.</summary>
            public override void Delete() => Element.ParentNode?.RemoveChild(Element);
        }
    }

    internal static class XmlValues
    {
        public static XmlNode Find(XmlElement e, string name)
        {
            var attr = e.Attributes[name];
            if (attr != null) return attr;
            return e.ChildNodes.OfType<XmlElement>().FirstOrDefault(c => c.Name == name);
        }

        public static object Read(XmlElement e, string name, Type type)
        {
            var node = Find(e, name);
            string text = node is XmlAttribute a ? a.Value : (node as XmlElement)?.InnerText;
            if (node == null) return ObjectHelper.ConvertType(null, type);
            if (type == typeof(string)) return text;
            if (text.Length == 0) return ObjectHelper.ConvertType(null, type);
            return ObjectHelper.ConvertType(text, type);
        }

        public static void Write(XmlElement e, string name, object value, bool asAttribute)
        {
            var node = Find(e, name);
            if (value == null || value is DBNull || (value is NeoDate n && !n.HasValue))
            {
                if (node is XmlAttribute a) e.Attributes.Remove(a);
                else if (node != null) e.RemoveChild(node);
                return;
            }
            string text = (string)ObjectHelper.ConvertType(value is NeoDate nd ? (object)nd.DateTime : value, typeof(string));
            if (node is XmlAttribute attr) { if (attr.Value != text) attr.Value = text; return; }
            if (node is XmlElement child) { if (child.InnerText != text) child.InnerText = text; return; }
            if (asAttribute) e.SetAttribute(name, text);
            else
            {
                var c = e.OwnerDocument.CreateElement(name);
                c.InnerText = text;
                e.AppendChild(c);
            }
        }
    }
}
