using System.Xml;

namespace cyviRix.Framework.Xml
{
    /// <summary>
    /// An XML document whose node creation takes the owner's lock, so that threads adding settings
    /// while the owner rebuilds the document do not corrupt its name table. Reads and tree changes
    /// are the owner's to lock.
    /// </summary>
    public class PartialThreadSafeXmlDocument : XmlDocument
    {
        private readonly object syncRoot;

        public PartialThreadSafeXmlDocument(object syncRoot)
        {
            this.syncRoot = syncRoot ?? new object();
        }

        public override XmlElement CreateElement(string prefix, string localName, string namespaceURI)
        {
            lock (syncRoot)
                return base.CreateElement(prefix, localName, namespaceURI);
        }

        public override XmlAttribute CreateAttribute(string prefix, string localName, string namespaceURI)
        {
            lock (syncRoot)
                return base.CreateAttribute(prefix, localName, namespaceURI);
        }

        public override XmlText CreateTextNode(string text)
        {
            lock (syncRoot)
                return base.CreateTextNode(text);
        }

        public override XmlNode ImportNode(XmlNode node, bool deep)
        {
            lock (syncRoot)
                return base.ImportNode(node, deep);
        }
    }
}
