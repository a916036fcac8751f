/*
 * Binds spread rows to XElement objects: each column path names an attribute that is read as text
 * and written with the value's ToString(), and a row is found by matching its "section" attribute
 * against a Guid.
 */
using System;
using System.Xml.Linq;

using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.BaseControls {
    public class PrmSpreadSingleSheetXDocument : PrmSpreadSingleSheetDataTemplate<XElement> {
        protected override object GetDataObjectValue(XElement dataObject, string path) {
            XAttribute attribute = dataObject.Attribute(path);
            if (attribute != null)
                return attribute.Value;
            return null;
        }

        protected override void SetDataObjectValue(XElement dataObject, string path, object value) {
            dataObject.SetAttributeValue(path, value.ToString());
        }

        protected override bool IsDataObjectInactive(XElement dataObject) {
            // Convert.ToBoolean accepts only "true" or "false" text, in any letter case.
            return Convert.ToBoolean(dataObject.Attribute(inactiveColumnName).Value);
        }

        public override int GetRowByUid(Guid uid) {
            string uidString = uid.ToString();
            for (int i = 0; i < Sheet.RowCount; i++) {
                XElement eObject = GetDataObjectForRow(i);
                // Guid.ToString() gives the lowercase hyphenated form, so an attribute written in
                // uppercase or with braces does not match.
                if (eObject.Attribute("section").Value == uidString)
                    return i;
            }
            return -1;
        }
    }
}
