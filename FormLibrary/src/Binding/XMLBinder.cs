using System;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace FormLibrary.Binding
{
    /// <summary>
    /// Binds form tokens to an XML document by XPath: "{Binder:[XMLBinder /patient/name]}" shows
    /// the text of the first node the expression selects; binary items draw a base64 image held
    /// by the node. The data comes from a file (Path) or is kept inside the form (Data).
    /// </summary>
    public class XMLBinder : IBinder
    {
        public const string DefaultName = "XMLBinder";

        private string _Name = DefaultName;
        private XmlDocument _Data;

        public XMLBinder()
        {
        }

        public XMLBinder(string name, XmlDocument data)
        {
            if (!string.IsNullOrEmpty(name))
            {
                _Name = name;
            }
            _Data = data;
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = string.IsNullOrEmpty(value) ? DefaultName : value; }
        }

        public string Description
        {
            get { return "Fills tokens with values selected by XPath from an XML document."; }
        }

        /// <summary>File the data is loaded from by Load; null when the data is kept in the form.</summary>
        public string Path { get; set; }

        public XmlDocument Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        /// <summary>Loads the data from Path when one is set; true when data is available.</summary>
        public bool Load()
        {
            if (!string.IsNullOrEmpty(Path))
            {
                if (!File.Exists(Path))
                {
                    return false;
                }
                XmlDocument doc = new XmlDocument();
                doc.Load(Path);
                _Data = doc;
            }
            return _Data != null;
        }

        public bool Unload()
        {
            if (!string.IsNullOrEmpty(Path))
            {
                _Data = null;
            }
            return true;
        }

        private XmlNode Select(string xpath)
        {
            if (_Data == null || string.IsNullOrEmpty(xpath))
            {
                return null;
            }
            try
            {
                return _Data.SelectSingleNode(xpath.Trim());
            }
            catch (System.Xml.XPath.XPathException)
            {
                return null;
            }
        }

        public string GetBoundValue(string arg, RenderItemArgs args)
        {
            XmlNode node = Select(arg);
            return node == null ? string.Empty : node.InnerText;
        }

        /// <summary>Draws the base64 image held by the selected node, stretched to the item bounds.</summary>
        public void GetBoundBinaryValue(string arg, RenderItemArgs args)
        {
            XmlNode node = Select(arg);
            if (node == null || args == null || args.Graphics == null || args.Item == null)
            {
                return;
            }
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(node.InnerText.Trim());
            }
            catch (FormatException)
            {
                return;
            }
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                using (Image image = Image.FromStream(ms))
                {
                    args.Graphics.DrawImage(image, args.Item.Bounds);
                }
            }
            catch (ArgumentException)
            {
            }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>Reader on the XMLBinder start tag; left on its end tag.</summary>
        public void ReadXml(XmlReader reader)
        {
            Name = reader.GetAttribute("Name");
            Path = reader.GetAttribute("Path");
            if (reader.IsEmptyElement)
            {
                return;
            }
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "XMLBinder")
                {
                    return;
                }
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Data")
                {
                    string xml = reader.ReadString();
                    if (!string.IsNullOrEmpty(xml))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(xml);
                        _Data = doc;
                    }
                }
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("XMLBinder");
            writer.WriteAttributeString("Name", _Name);
            if (!string.IsNullOrEmpty(Path))
            {
                writer.WriteAttributeString("Path", Path);
            }
            else if (_Data != null)
            {
                writer.WriteStartElement("Data");
                writer.WriteCData(_Data.OuterXml);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }
}
