/*
 * XML helpers that reuse existing nodes before adding new ones. FindOrCreateElement returns a
 * named child, creating it if absent. SetAttribute updates or adds an attribute and stores null as
 * an empty string.
 */
using System.Linq;
using System.Xml.Linq;

namespace cyviRix.Prm.BusinessObject
{
    public static class HelperExtensions
    {
        /// <summary>
        /// Find or Create or update an element with given name from parent element
        /// </summary>
        public static XElement FindOrCreateElement(this XElement parent, string childName)
        {
            // Only the first child with the name is returned; further duplicates are left as they
            // are.
            XElement element = parent.Elements(childName).FirstOrDefault();
            if (element != null)
            {
                return element;
            }

            element = new XElement(childName);
            parent.Add(element);
            return element;
        }

        public static XAttribute SetAttribute(this XElement node, string attribute, string value)
        {
            XAttribute attrib = node.Attributes(attribute)?.FirstOrDefault();
            if (attrib == null)
            {
                // XAttribute rejects a null value, both in the constructor and through Value, so
                // null becomes an empty string.
                attrib = new XAttribute(attribute, value ?? string.Empty);
                node.Add(attrib);
            }
            else
            {
                attrib.Value = value ?? string.Empty;
            }

            return attrib;
        }
    }
}
