/*
 * Reads values out of XML and builds XML from form input. The lookups return an empty string, not
 * null, when the node or item is missing. AddNode appends a text box's value as a new child
 * element.
 */
using System.Windows.Forms;
using System.Xml;

namespace WebserviceTester
{
    class XmlHelper
    {
        public static string GetXmlAttributeData(XmlNode node, string itemName)
        {
            string result = "";

            if (node != null && node.Attributes[itemName] != null)
            {
                result = node.Attributes[itemName].InnerText;
            }

            return result;
        }

        public static string GetXmlNodeData(string node, string itemName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // Throws XmlException if the string is not well-formed XML.
            xmlDoc.LoadXml(node);
            return GetXmlNodeData(xmlDoc, itemName);
        }

        public static string GetXmlNodeData(XmlNode node, string itemName)
        {
            string result = "";

            if (node != null)
            {
                if (node.Name == itemName)
                {
                    result = node.InnerText;
                }
                else
                {
                    XmlNode childNode;

                    //Do a search because itemName isn't a node but a null error is generated
                    childNode = node.SelectSingleNode("descendant::" + itemName);
                    // itemName is spliced into an XPath expression, so it must be a valid name,
                    // and only the first match in document order is used; with two <id>
                    // descendants, the first one's text is returned.
                    if (!(childNode == null))
                    {
                        result = childNode.InnerText;
                    }
                }
            }

            return result;
        }

        public static void AddNode(ref XmlDocument doc, TextBox textBox, string nodeName)
        {
            XmlElement newElem;

            string tempText = textBox.Text;
            if (string.IsNullOrEmpty(tempText))  {
                return;
            }

            newElem = doc.CreateElement(nodeName);
            newElem.InnerText = tempText;
            // Empty text boxes were skipped above, so missing values are left out rather than
            // written as empty elements; the element goes under doc.FirstChild, so that child must
            // be the intended parent.
            doc.FirstChild.AppendChild(newElem);
        }
    }
}
