using System.Xml;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// An XML document of the client's own files: a root element with child elements, and settings
    /// kept as attributes of a Setting element per key.
    /// </summary>
    public class XmlDoc
    {
        public XmlDoc() : this(new XmlDocument())
        {
        }

        public XmlDoc(XmlDocument document)
        {
            XmlDocument = document;
        }

        public XmlDocument XmlDocument { get; }

        /// <summary>
        /// The root element, null in an empty document.
        /// </summary>
        public XmlElement GetRootNode()
        {
            return XmlDocument.DocumentElement;
        }

        public XmlNode GetNode(string xpath)
        {
            return XmlDocument.SelectSingleNode(xpath);
        }

        /// <summary>
        /// Starts the document with a root element of that name.
        /// </summary>
        public XmlElement Create(string rootName)
        {
            XmlDocument.RemoveAll();
            return (XmlElement)XmlDocument.AppendChild(XmlDocument.CreateElement(rootName));
        }

        /// <summary>
        /// A new child element of the root.
        /// </summary>
        public XmlElement Add(string name)
        {
            return (XmlElement)XmlDocument.DocumentElement.AppendChild(XmlDocument.CreateElement(name));
        }

        public void SetElementCData(XmlElement element, string text)
        {
            element.AppendChild(XmlDocument.CreateCDataSection(text));
        }

        /// <summary>
        /// The setting name under key, null when there is none.
        /// </summary>
        public string GetSetting(string key, string name)
        {
            XmlElement setting = FindSetting(key);
            return setting == null || !setting.HasAttribute(name) ? null : setting.GetAttribute(name);
        }

        public void SetSetting(string key, string name, string value)
        {
            if (XmlDocument.DocumentElement == null) Create("Settings");
            XmlElement setting = FindSetting(key);
            if (setting == null)
            {
                setting = Add("Setting");
                setting.SetAttribute("Key", key);
            }
            setting.SetAttribute(name, value ?? string.Empty);
        }

        private XmlElement FindSetting(string key)
        {
            if (XmlDocument.DocumentElement == null) return null;
            foreach (XmlNode node in XmlDocument.DocumentElement.ChildNodes)
            {
                var e = node as XmlElement;
                if (e != null && e.Name == "Setting" && e.GetAttribute("Key") == key) return e;
            }
            return null;
        }
    }
}
