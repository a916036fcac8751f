using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using cyviRix.Framework.Util;
using System.Xml.XPath;
using System.Text.RegularExpressions;

namespace cyviRix.Framework.Xml
{
    /// <summary>
    /// Provides a convenient way to perform repetitive XML operations.
    /// </summary>
    public static class XmlUtil
    {
        /// <summary>
        /// Matches a string that is a single element, either &lt;tag&gt;...&lt;/tag&gt; with the
        /// same closing tag name or a self-closing &lt;tag/&gt;.
        /// </summary>
        static readonly string XML_PATTERN = @"^\<{1}(?<xmlTag>\w+)(((\w|\W)*\>{1}(?<data>.*)\<{1}/{1}\k<xmlTag>)|(\s*/{1}))\>{1}$";
        public static void CopyAttributes(XmlElement src, XmlElement dst, bool replace = true)
        {
            if (src == null)
                return;
            foreach (XmlAttribute attr in src.Attributes)
            {
                if (!replace && dst.HasAttribute(attr.Name))
                    continue;
                string value = src.GetAttribute(attr.Name);
                dst.SetAttribute(attr.Name, value);
            }
        }

        /// <summary>
        /// A missing attribute returns an empty string, so the default value is used.
        /// </summary>
        public static T GetAttributeValue<T>(this XmlElement element, string name, T defaultValue = default(T))
        {
            if (element == null)
                return defaultValue;

            string sv = element.GetAttribute(name);
            return ConvertValue<T>(sv, defaultValue);
        }

        /// <summary>
        /// A null or default value removes the attribute instead of writing it. For example, 0 for
        /// int or false for bool leaves no attribute.
        /// </summary>
        public static void SetAttributeValue<T>(this XmlElement element, string name, T value)
        {
            if (value == null || value.Equals(default(T)))   
    		{
    			element.RemoveAttribute(name);
    		}
    		else
    		{
            	element.SetAttribute(name, value.ToString());
    		}
        }

		public static T GetElementValue<T>(this XmlNode node, T defaultValue = default(T))
		{
			if (node == null)
                return defaultValue;

            string sv = node.InnerText;
            return ConvertValue<T>(sv, defaultValue);
        }
        public static T GetElementValue<T>(this XmlNode node, string elementName, T defaultValue = default(T))
        {
            if (node == null || node[elementName] == null)
                return defaultValue;

            string sv = node[elementName].InnerText;
            return ConvertValue<T>(sv, defaultValue);
        }
        /// <summary>
        /// Gets the value of the element. Note that it expects exactly one element at the leaf of the path
        /// </summary>
        /// <typeparam name="T">The value expected</typeparam>
        /// <param name="root">The root of the xmldocument to search</param>
        /// <param name="path">The path to search like /Document/$ELEMENT </param>
        /// <returns>The value found. By default will return the value default for T</returns>
        public static T GetElementValue<T>(XmlElement root, string path)
        {
            // Throws InvalidCastException if the path selects a node that is not an element, such
            // as an attribute.
            XmlElement element = (XmlElement)root.SelectSingleNode(path);
            if (element == null)
                return default(T);
            return GetElementValue<T>(element, default(T));

        }

        /// <summary>
        /// Gets the value of the element. Note that it expects exactly one element at the leaf of the path
        /// </summary>
        /// <typeparam name="T">The value expected</typeparam>
        /// <param name="root">The root of the xmldocument to search</param>
        /// <param name="path">The path to search like /Document/$ELEMENT </param>
        /// <returns>The value found. By default will return the value default for T</returns>
        public static T GetElementValue<T>(this XmlElement root, string path, T defaultValue = default(T))
        {
            XmlElement element = (XmlElement)root.SelectSingleNode(path);
            if (element == null)
                return defaultValue;
            return GetElementValue<T>(element, defaultValue);
        }

        /// <summary>
        /// On an empty document with create set, the root element is named after the first path
        /// segment before creating the rest of the path.
        /// </summary>
        public static XmlElement GetElement(XmlDocument document, string path, bool create = false)
        {
            XmlElement root;
            if (document.DocumentElement == null && create)
            {
                string rootName;
                string rootPath = path.TrimStart('/');
                int start = rootPath.IndexOf('/');
                if (start == -1)
                    rootName = rootPath;
                else
                    rootName = rootPath.Substring(0, start);
                root = document.CreateElement(rootName);
                document.AppendChild(root);
            }
            else
                root = document.DocumentElement;
            return GetElement(root, path, create);
        }

        /// <summary>
        /// Given an xml element and an xpath, walk the document towards the xpath leaf. 
        /// If the node is not found and create is true then once no more nodes can be found, it will create elements for the rest of the path.
        /// No technique is provided to recognize the end of a node, so custom options will not work.
        /// Example:
        ///  <root>
        ///      <element att="?var1?" opt1="val2">
        ///          <element2 id="20" />
        ///      </element>
        ///  </root>
        ///  
        ///  Will retrieve "element2" for an xpath path of "root/element[@att='var1' and @opt1='val2']/element2"
        /// </summary>
        /// <param name="root"></param>
        /// <param name="path"></param>
        /// <param name="create"></param>
        /// <returns></returns>
        public static XmlElement GetElement(XmlElement root, string path, bool create) 
        {
            XmlElement baseElement = root;
            // A leading "/" or "//" is removed, so the first segment must name the root itself or
            // be ".".
            if (path.StartsWith("//"))
                path = path.Substring(2);
            else if (path.StartsWith("/"))
                path = path.Substring(1);
            string[] chunks = path.Split('/');
            if (chunks.Length == 0)
                return null;
            if (root.Name != chunks[0] && chunks[0] != ".")
                throw new ApplicationException("The initial node " + baseElement.Name + " doesn't match the root of the path " + chunks[0]);
            for (int idx = 1; idx < chunks.Length; idx++)
            {
                string xpath = chunks[idx];
                // Each segment is evaluated as XPath relative to the current element. Only when
                // nothing matches is a new element built from the segment's text.
                XmlElement newElement = (XmlElement)baseElement.SelectSingleNode(xpath);
                if (newElement == null)
                {
                    if (!create)
                        return null;

                    string name = xpath;
                    string brackets = null;
                    int start = xpath.IndexOf('[');
                    if (start != -1)
                    {
                        int end = xpath.IndexOf(']', start);
                        if (end == -1)
                            throw new ApplicationException("Invalid xpath: The attribute ] is missing");
                        name = xpath.Substring(0, start);
                        // The closing ']' is excluded from the brackets text. Conditions are split
                        // on " and ", and each is parsed as @name='value'.
                        brackets = xpath.Substring(start, end - start);
                    }
                    newElement = root.OwnerDocument.CreateElement(name);
                    baseElement.AppendChild(newElement);
                    if (!string.IsNullOrEmpty(brackets))
                    {
                        string[] attributes = brackets.Split(new string[] { " and " }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string att in attributes)
                        {
                            // Passing '\0' as the end marker makes the value run to the end of the
                            // condition text.
                            string attName = StringLib.ParseTrim(att, '@', '=');
                            string attValue = StringLib.ParseTrim(att, '=', '\0');
                            attValue = StringLib.ParseTrim(attValue, '\'', '\'');
                            attValue = StringLib.ParseTrim(attValue, '\"', '\"');
                            if (string.IsNullOrEmpty(attName))
                                throw new ApplicationException("Invalid xpath: The attribute name is missing");
                            newElement.SetAttribute(attName, attValue);
                        }
                    }
                }
                baseElement = newElement;
            }
            return baseElement;
        }

        
        /// <summary>
        /// Appends a node to root and returns that node
        /// </summary>
        /// <param name="root"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static XmlElement CreateAppendElement(XmlElement root, string name)
        {
            XmlElement newNode = root.OwnerDocument.CreateElement(name);
            root.AppendChild(newNode);
            return newNode;
        }

        public static List<XmlElement> GetSortedChildNodes(XmlElement root, string name, string sortProperty, bool isNumeric)
        {
            List<XmlElement> nodes = new List<XmlElement>();
            if (root == null)
                return nodes;
            XPathNavigator nav;
            XPathExpression expr;

            nav = root.CreateNavigator();
            expr = nav.Compile("./" + name);
            // Sorts by the named attribute. With isNumeric, the sort is by number rather than
            // text, so "10" comes after "9".
            expr.AddSort("@" + sortProperty,
                XmlSortOrder.Ascending,
                XmlCaseOrder.None,
                "",
                isNumeric ? XmlDataType.Number : XmlDataType.Text); // pass the data types

            XPathNodeIterator iterator = nav.Select(expr);

            while (iterator.MoveNext())
            {
                XmlElement element = iterator.Current.UnderlyingObject as XmlElement;
                nodes.Add(element);
            }
            return nodes;
        }

        /// <summary>
        /// Empty input returns defaultValue. For bool, "1" also counts as true. For int, "true" and
        /// "false" become 1 and 0. Other values fall through to Convert, which may throw.
        /// </summary>
        public static T ConvertValue<T>(string value, T defaultValue)
        {
            if (String.IsNullOrEmpty(value))
                return defaultValue;
            if (typeof(T) == typeof(Guid))
                return (T)(object)new Guid(value);
            if (typeof(T) == typeof(string))
                return (T)(object)value;
            if (typeof(T) == typeof(bool))
                return (T)(object)(value == "1" || Convert.ToBoolean(value));
            if (typeof(T) == typeof(Type))
            {
                // Type.GetType returns null for a name it cannot resolve, so the result can be
                // null.
                return (T)(object)Type.GetType(value);
            }
            if (typeof(T) == typeof(int)) // typeof(int?) might be required depending how the call is made
            {
                if (value.ToLower() == "false")
                    return (T)(object)0;
                if (value.ToLower() == "true")
                    return (T)(object)1;
            }
            else if (typeof(T) == typeof(Nullable<int>))
            {
                return (T)(object)Convert.ToInt32(value);
            }
            else if (typeof(T) == typeof(Nullable<double>))
            {
                return (T)(object)Convert.ToDouble(value);
            }
            else if (typeof(T) == typeof(Nullable<short>))
            {
                return (T)(object)Convert.ToInt16(value);
            }
            else if (typeof(T).IsEnum)
            {
                return (T)Enum.Parse(typeof(T), value);
            }

            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Parses xml without throwing. Empty text, or text that is not well-formed (reported to the
        /// user in front of owner when one is given), gives a document holding only an empty root
        /// element named root (nothing when root is null).
        /// </summary>
        public static XmlDocument SafeLoadXml(string xml, System.Windows.Forms.IWin32Window owner = null, string root = null)
        {
            XmlDocument document = new XmlDocument();
            if (!string.IsNullOrEmpty(xml))
            {
                try
                {
                    document.LoadXml(xml);
                    return document;
                }
                catch (XmlException e)
                {
                    document = new XmlDocument();
                    if (owner != null)
                        System.Windows.Forms.MessageBox.Show(owner, "The stored data could not be read: " + e.Message);
                }
            }
            if (root != null)
                document.AppendChild(document.CreateElement(root));
            return document;
        }

        public static bool IsXml(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            return Regex.IsMatch(value, XML_PATTERN);
        }

        /// <summary>
        /// Keeps ASCII letters, digits and '_', turns separator characters into '_', and drops
        /// everything else. A leading digit gets an '_' in front. For example, "9 a-b" gives
        /// "_9_ab". Empty input gives the text "NULL" by default.
        /// </summary>
        public static string ValidXmlName(string name, bool returnNullForEmpty = true, bool replaceSpaceWithUnderscore=false)
        {
            if (string.IsNullOrEmpty(name))
                return returnNullForEmpty ? "NULL" : string.Empty;
            string result = string.Empty;
            foreach (char ch in name)
            {
                if (ch >= 'a' && ch <= 'z')
                    result += ch;
                else if (ch >= 'A' && ch <= 'Z')
                    result += ch;
                else if (ch >= '0' && ch <= '9')
                {
                    if (result.Length == 0)
                        result += "_";
                    result += ch;
                }
                else if (char.IsSeparator(ch))
                    result += "_";
                else if (ch == '_')
                    result += ch;
            }
            return result;
        }        

        public static string FirstElementName(this XmlElement root)
        {
            string result = string.Empty;

            foreach (XmlElement node in root.SelectNodes("./*")) 
            {
                if (!string.IsNullOrEmpty(node.Name))
                    return node.Name;
            }
            return null;
        }

        /// <summary>
        /// Returns the first child with that name, or creates one. The attributes are applied only
        /// to a newly created element, and only pairs with exactly two entries are used.
        /// </summary>
        public static XmlElement GetChildElement(XmlElement root, string name, string[][] attributes = null)
        {
            XmlElement img = root.SelectSingleNode("./" + name) as XmlElement;
            if (img != null)
                return img;

            img = root.OwnerDocument.CreateElement(name);
            root.AppendChild(img);
            if (attributes != null)
            {
                foreach (string[] item in attributes)
                {
                    if (item.Length == 2)
                        img.SetAttribute(item[0], item[1]);
                }
            }
            return img;
        }

        public static string[][] GetAttributes(XmlElement element)
        {
            if (element.Attributes.Count == 0)
                return null;

            string[][] values = new string[element.Attributes.Count][];
            for (int idx = 0; idx < element.Attributes.Count; idx++)
            {
                XmlAttribute att = element.Attributes[idx];
                values[idx] = new string[] { att.Name, att.Value };
            }
            return values;
        }

        public static void IncrementAttribute(XmlElement element, string attributeName)
        {
            string s = element.GetAttribute(attributeName);
            // A missing attribute counts as 0, so the first call writes "1". Text that is not a
            // number throws.
            int count = string.IsNullOrEmpty(s) ? 0 : Convert.ToInt32(s);
            element.SetAttribute(attributeName, Convert.ToString(++count));
        }

        public static XmlElement[] SelectNodes(XmlDocument doc, string xpath)
        {
            XmlNodeList list = doc.SelectNodes(xpath);
            List<XmlElement> nodes = new List<XmlElement>();
            // Throws InvalidCastException if the XPath selects any node that is not an element.
            foreach (XmlElement node in list)
            {
                nodes.Add(node);
            }
            return nodes.ToArray();
        }
    }
}
