using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml;

using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.BaseControls {
    [ToolboxBitmap(typeof(FpSpread))]
    [ToolboxItem(true)]
    public class PrmSpreadSingleSheetXml : PrmSpreadSingleSheetDataTemplate<XmlElement> {
        protected override object GetDataObjectValue(XmlElement dataObject, string path) {

            // 18.3 delete of section now sets section element with a document element so support
            // virtual support here that looks for <path> as the section child element
            // hard code virtual paths to start with "./" per XPath standard since this doc may be used
            // in varaity of projection - VCG's, Atoms, ... - and no documentation on internal designs of "hard coded" elements
            // are allowed
            if (path.StartsWith("./")) {
                // Paths beginning with "./" are run as XPath against child elements and return the
                // node's inner text, or null if no node matches. Other paths read an attribute,
                // which gives an empty string when the attribute is missing.
                XmlNode node = dataObject.SelectSingleNode(path);
                if (node == null) {
                    return null;
                } else {
                    return node.InnerText;
                }
            } else {
                return dataObject.GetAttribute(path);
            }
        }

        protected override void SetDataObjectValue(XmlElement dataObject, string path, object value) {
            // The value must not be null, since ToString is called on it.
            dataObject.SetAttribute(path, value.ToString());
        }

        protected override bool IsDataObjectInactive(XmlElement dataObject) {
            // A missing attribute reads as empty, and Convert.ToBoolean throws on an empty string;
            // only "True" or "False" are accepted.
            return Convert.ToBoolean(dataObject.GetAttribute(inactiveColumnName));
        }

        public override int GetRowByUid(Guid uid) {
            string uidString = uid.ToString();
            for (int i = 0; i < Sheet.RowCount; i++) {
                XmlElement eObject = GetDataObjectForRow(i);
                // Rows are matched by comparing the "section" attribute with the Guid's default
                // "D" format, which is lowercase with hyphens.
                if (eObject.GetAttribute("section") == uidString)
                    return i;
            }
            return -1;
        }
    }
}
