using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace cyviRix.Framework.Xml
{
    /// <summary>
    /// Reads values out of LINQ to XML documents: element text and attributes found by XPath,
    /// converted to the type asked for. A missing node or an empty value gives the default.
    /// </summary>
    public static class XUtil
    {
        public static T GetAttributeValue<T>(this XElement element, string name, T defaultValue = default(T))
        {
            var attribute = element?.Attribute(name);
            return attribute == null ? defaultValue : ConvertValue(attribute.Value, defaultValue);
        }

        public static bool HasAttribute(this XElement element, string name)
        {
            return element?.Attribute(name) != null;
        }

        public static string GetElementAttributeValue(this XNode node, string xpath, string attributeName)
        {
            return node?.XPathSelectElement(xpath)?.Attribute(attributeName)?.Value;
        }

        public static T GetElementValue<T>(this XNode node, string xpath, T defaultValue = default(T))
        {
            var element = node?.XPathSelectElement(xpath);
            return element == null ? defaultValue : ConvertValue(element.Value, defaultValue);
        }

        public static T GetElementValue<T>(this XNode node, string xpath, IXmlNamespaceResolver namespaces, T defaultValue)
        {
            var element = node?.XPathSelectElement(xpath, namespaces);
            return element == null ? defaultValue : ConvertValue(element.Value, defaultValue);
        }

        public static string GetElementAttributeValue(this XNode node, string xpath, string attributeName, IXmlNamespaceResolver namespaces)
        {
            return node?.XPathSelectElement(xpath, namespaces)?.Attribute(attributeName)?.Value;
        }

        /// <summary>The text of the element found, null when there is none.</summary>
        public static string GetElementText(this XNode node, string xpath, IXmlNamespaceResolver namespaces)
        {
            return node?.XPathSelectElement(xpath, namespaces)?.Value;
        }

        /// <summary>The elements found that carry the attribute.</summary>
        public static IEnumerable<XElement> GetElements(this XNode node, string xpath, string attributeName, IXmlNamespaceResolver namespaces)
        {
            if (node == null)
                return Enumerable.Empty<XElement>();
            return node.XPathSelectElements(xpath, namespaces).Where(e => e.Attribute(attributeName) != null).ToList();
        }

        /// <summary>A namespace manager that maps the prefix to the namespace of the document's root element.</summary>
        public static XmlNamespaceManager GetDefaultNamespaceManager(this XDocument document, string prefix)
        {
            var manager = new XmlNamespaceManager(new NameTable());
            manager.AddNamespace(prefix, document?.Root?.Name.NamespaceName ?? string.Empty);
            return manager;
        }

        private static T ConvertValue<T>(string value, T defaultValue)
        {
            if (string.IsNullOrWhiteSpace(value)) return defaultValue;
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type == typeof(string)) return (T)(object)value;
            if (type == typeof(bool) && (value == "1" || value == "0")) return (T)(object)(value == "1");
            return (T)TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.InvariantCulture, value.Trim());
        }
    
        /// <summary>The attribute's text, null when the element or the attribute is missing.</summary>
        public static string GetAttributeValue(this XElement element, string name)
        {
            return element?.Attribute(name)?.Value;
        }

        /// <summary>
        /// Writes the attribute; with removeIfDefault a null or default value removes it instead.
        /// </summary>
        public static void SetAttributeValue<T>(this XElement element, string name, T value, bool removeIfDefault = false)
        {
            if (removeIfDefault && (value == null || value.Equals(default(T))))
                element.Attribute(name)?.Remove();
            else
                element.SetAttributeValue(name, value);
        }

        public static void RemoveAttribute(this XElement element, string name)
        {
            element?.Attribute(name)?.Remove();
        }

        /// <summary>
        /// The child element, added empty when create is set and it is missing.
        /// </summary>
        public static XElement Element(this XElement parent, XName name, bool create)
        {
            XElement child = parent.Element(name);
            if (child == null && create)
            {
                child = new XElement(name);
                parent.Add(child);
            }
            return child;
        }

        /// <summary>
        /// Moves the child element's text into an attribute of the same name (the child is removed)
        /// and returns the value; an existing attribute is kept when there is no such child.
        /// </summary>
        public static string ConvertElementToAttribute(XElement parent, string name)
        {
            XElement child = parent?.Element(name);
            if (child == null)
                return parent?.Attribute(name)?.Value;
            parent.SetAttributeValue(name, child.Value);
            child.Remove();
            return child.Value;
        }

        /// <summary>Copies the source's attributes to the target; with overwrite off the target's own values stay.</summary>
        public static void CopyAttributesTo(XElement source, XElement target, bool overwrite)
        {
            if (source == null || target == null)
                return;
            foreach (XAttribute attribute in source.Attributes())
            {
                if (overwrite || target.Attribute(attribute.Name) == null)
                    target.SetAttributeValue(attribute.Name, attribute.Value);
            }
        }
}
}
