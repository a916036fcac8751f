/*
 * Wraps one database entry from RcmList.xml; missing SqlServer or DatabaseName attributes read as
 * "", and the entry is valid only when both values are non-empty.
 */
using System.Xml;

namespace ZalmeVan.Job
{
    public class RcmListItem
    {
        public RcmListItem(XmlNode xmlNode)
        {
            this.xmlNode = xmlNode;
        }

        public bool IsValid =>
            SqlServerValue != "" &&
            DatabaseNameValue != "";

        public string SqlServerValue => xmlNode?.Attributes is null ? "" : xmlNode.Attributes["SqlServer"]?.Value ?? "";

        public string DatabaseNameValue => xmlNode?.Attributes is null ? "" : xmlNode.Attributes["DatabaseName"]?.Value ?? "";

        private readonly XmlNode xmlNode;
    }
}
