/*
 * Adds XElement helpers: a typed attribute reader that falls back to a default, and a shallow
 * clone that keeps only the name, attributes and first text node.
 */
using System;
using System.Linq;
using System.Xml.Linq;
namespace ZalmeVan
{
    public static class XUtil
    {
        public static T GetAttributeValue<T>(this XElement e, string name, T defaultValue = default(T))
        {
            // A null element, a missing attribute or a blank value each return defaultValue
            // without parsing.
            if (e == null) return defaultValue;

            var attribute = e.Attribute(name);
            if (attribute == null) return defaultValue;
            var s = attribute.Value;
            if (String.IsNullOrWhiteSpace(s)) return defaultValue;
            object value = null;


            // Only Guid, Single, Double, String, Boolean and DateTime are parsed; any other T
            // leaves value null, so reading "5" as int returns defaultValue, which is 0 unless one
            // is given.
            var typeOf = typeof(T);
            if (typeOf == typeof(Guid))
            {
                value = new Guid(s);
            }
            else if (typeOf == typeof(Single))
            {
                // The Parse calls throw FormatException on bad text rather than returning the
                // default, and number and date parsing uses the current culture.
                value = Single.Parse(s);
            }
            else if (typeOf == typeof(Double))
            {
                value = Double.Parse(s);
            }
            else if (typeOf == typeof(String))
            {
                value = s;
            }
            else if (typeOf == typeof(Boolean))
            {
                value = Boolean.Parse(s);
            }
            else if (typeOf == typeof(DateTime))
            {
                value = DateTime.Parse(s);
            }

            if (value == null || value == DBNull.Value)
            {
                return defaultValue;

            }

            return (T)value;
        }

        /// <summary>
        /// Return a copy of the xelement, copying only metadata and its text value
        /// </summary>
        /// <param name="src">the 'real' element</param>
        /// <returns></returns>
        public static XElement Clone(this XElement src)
        {
            var cloned = new XElement(src.Name);

            // add attributes to the cloned value.
            foreach (var attribute in src.Attributes())
            {
                cloned.SetAttributeValue(attribute.Name, attribute.Value);
            }
            // Matching the runtime type name exactly skips CDATA nodes, whose type is XCData;
            // child elements are never copied.
            var firstValidValue = src.Nodes().Where(n => n.GetType().Name == "XText").FirstOrDefault();
            if (firstValidValue != null)
            {
                cloned.Value = ((XText)firstValidValue).Value;
            }
            return cloned;
        }
    }


}
