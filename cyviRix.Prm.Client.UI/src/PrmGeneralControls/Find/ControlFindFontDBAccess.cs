/*
 * In-memory data source for font searches, built from the installed font families instead of a
 * database. The constructor writes each family that supports every tested style into an XML
 * document. Prepopulate lists every font in it, and Find keeps only the font whose name matches
 * the qualifier. SetSelectedItem turns a chosen XML element back into a selected item.
 */
using System;
using System.Collections;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

using System.Drawing;
using System.Xml;

using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for FindDBAccess for all root objects.
    /// </summary>
    public class ControlFindFontDBAccess : FindDBAccess
    {
        protected XmlDocument document;

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="objectContext">Neo.Core.ObjectContext</param>
        public ControlFindFontDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection,
                                    string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
            // The list is built once for each instance, so a font installed later appears only in
            // a newly created instance.
            document = new XmlDocument();
            document.LoadXml("<fonts />");
            foreach (FontFamily ffamily in FontFamily.Families)
            {
                // A family missing any one of the five styles is left out.
                if (ffamily.IsStyleAvailable(FontStyle.Bold) && ffamily.IsStyleAvailable(FontStyle.Italic)
                    && ffamily.IsStyleAvailable(FontStyle.Regular) && ffamily.IsStyleAvailable(FontStyle.Strikeout)
                    && ffamily.IsStyleAvailable(FontStyle.Underline))
                {
                    XmlElement element = document.CreateElement("font");
                    element.SetAttribute("name", ffamily.Name);
                    document.DocumentElement.AppendChild(element);
                }
            }
        }
        #endregion

        public override void SetSelectedItem(SelectedItem item, object o)
        {
            // The object is expected to be an XmlElement. If it is not, element is null and
            // GetAttribute throws a NullReferenceException.
            XmlElement element = o as XmlElement;
            item.Name = element.GetAttribute("name");
            item.OtherObject = element;
        }

        public override void Prepopulate()
        {
            // The list is cleared first so that repeated calls do not add duplicate entries.
            EntityObjectResultList.Clear();
            foreach (XmlElement element in document.SelectNodes("//fonts/font"))
            {
                EntityObjectResultList.Add(element);
            }
        }

        public override void Find(Neo.Core.Qualifiers.DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            // Column names are matched to qualifier.Parameters by index, so both must be in the
            // same order.
            ArrayList columnNames = this.ConvertQualifierToArray(qualifier.QualifierFormat);
            string name = null;
            for (int iPnt = 0; iPnt < columnNames.Count; iPnt++)
            {
                string columnName = (string)columnNames[iPnt];

                if (qualifier.Parameters[iPnt] != null)
                {
                    // Only the "name" column is used, with % wildcards removed: "Ari%" becomes
                    // "Ari" and then matches only a font named exactly "Ari". If there are several
                    // name parameters, the last one that is not null is used.
                    if (columnName == "name")
                        name = ((string)qualifier.Parameters[iPnt]).Replace("%", "");
                }
            }
            EntityObjectResultList.Clear();
            foreach (XmlElement element in document.SelectNodes("//fonts/font"))
            {
                // A null or empty name returns every font. Otherwise the comparison is exact and
                // case-sensitive, and it reads the attribute named by
                // XmlFindAttributes.NameColumn.
                if (String.IsNullOrEmpty(name) || String.Compare(name, element.GetAttribute(this.XmlFindAttributes.NameColumn))==0)
                    EntityObjectResultList.Add(element);
            }
        }
    }
}
