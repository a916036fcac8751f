/*
 * Holds the report columns that can be tied to a report parameter as an in-memory XML document and
 * serves the find control's searches from it. AvailableReportColumn carries one column's values.
 * CreateXmlDocument writes a list of them as ReportColumn elements under root: first a single
 * placeholder from the constructor, later the caller's list through InitializeXmlData. The Find
 * overloads, AppendGuid and RequeryGuid fill the inherited EntityObjectResultList with XmlElement
 * objects, and SetSelectedItem copies one into a SelectedItem. GetSqlDataType looks a column up by
 * key and SelectColumn by name.
 */
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace fyiReporting.RdlDesign
{
    using cyviRix.Framework.Xml;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UtilityLibrary;
    using Neo.Core;
    using Neo.Core.Qualifiers;
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// One column's values as strings, written by CreateXmlDocument into the ColumnNameUid,
    /// ExternalID, Name, SqlDataType and Inactive attributes.
    /// </summary>
    public class AvailableReportColumn
    {
        public string ColumnNameUid;
        public string ExternalId;
        public string Name;
        public string SQLDataType;
        public string Inactive;


        /// <summary>
        /// The defaults make a placeholder: ColumnNameUid is the string of Guid.Empty, which
        /// Find(Guid) and AppendGuid recognise and skip, and Inactive is the text "false".
        /// </summary>
        public AvailableReportColumn()
        {
            Guid guid = Guid.Empty;
            ColumnNameUid = guid.ToString();
            ExternalId = string.Empty;
            Name = string.Empty;
            SQLDataType = string.Empty;
            Inactive = "false";
        }
    }


    public class ControlFindRdlColumnsDBAccess : FindDBAccess
    {
        /// <summary>
        /// Source for every search; InitializeXmlData swaps in a new XmlDoc without clearing
        /// EntityObjectResultList.
        /// </summary>
        private XmlDoc xmlAvailableReportColumns;

        public ControlFindRdlColumnsDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
            this.InitializeXmlDocument();
        }

        /// <summary>
        /// Starts with one placeholder column, so the document has a root with a child before
        /// InitializeXmlData supplies real columns.
        /// </summary>
        private void InitializeXmlDocument()
        {
            List<AvailableReportColumn> availRptCols = new List<AvailableReportColumn>();

            AvailableReportColumn col = new AvailableReportColumn();
            availRptCols.Add(col);

            this.xmlAvailableReportColumns = this.CreateXmlDocument(availRptCols);
        }

        /// <summary>
        /// Writes each column as a ReportColumn element into a memory stream, then parses the
        /// stream back into an XmlDocument; the attribute names written here are the ones the
        /// searches and GetSqlDataType read.
        /// </summary>
        private XmlDoc CreateXmlDocument(List<AvailableReportColumn> availRptCols)
        {
            XmlDocument xmlDoc = new XmlDocument();

            MemoryStream stream = new MemoryStream();
            XmlTextWriter xmlWriter = new XmlTextWriter(stream, Encoding.Unicode);
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteComment("List of available report columns that can be associated with a report parameter");
            xmlWriter.WriteStartElement("root");

            foreach (AvailableReportColumn reportCol in availRptCols)
            {

                xmlWriter.WriteStartElement("ReportColumn");

                xmlWriter.WriteStartAttribute("ColumnNameUid");
                xmlWriter.WriteString(reportCol.ColumnNameUid);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("ExternalID");
                xmlWriter.WriteString(reportCol.ExternalId);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("Name");
                xmlWriter.WriteString(reportCol.Name);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("SqlDataType");
                xmlWriter.WriteString(reportCol.SQLDataType);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("Inactive");
                xmlWriter.WriteString(reportCol.Inactive);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
            // Flushing before Load puts all buffered output in the stream, and the rewind to 0
            // lets Load read it from the start.
            xmlWriter.Flush();
            stream.Flush();

            stream.Position = 0;
            xmlDoc.Load(stream);
            xmlWriter.Close();
            return new XmlDoc(xmlDoc);
        }

        public override bool ModifyDialog(ControlFindBase controlFindBase, IWin32Window parent, bool readOnly, bool allowNew, ref Guid guid, ControlContext controlContext)
        {
            return false;
        }

        public override void Prepopulate()
        {
            this.Find(null, null, Guid.Empty, null);
        }

        /// <summary>
        /// Returns at most one element, the first whose ColumnNameUid string equals guid's;
        /// placeholders keyed with Guid.Empty are never returned.
        /// </summary>
        protected override void Find(Guid guid)
        {
            this.EntityObjectResultList.Clear();

            string guidx = guid.ToString();

            XmlElement root = this.xmlAvailableReportColumns.GetRootNode();
            if (root == null)
            {
                return;
            }


            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlElement element = (XmlElement)root.ChildNodes[i];
                // don't add in top row
                string colUidx = element.GetAttribute("ColumnNameUid");
                if (colUidx == Guid.Empty.ToString())
                    continue;
                if (guidx == colUidx)
                {
                    this.EntityObjectResultList.Add(element);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds a qualifier from the fields and delegates; no SqlDataType entry is added here,
        /// and the Server entry from tag is not read by the qualifier overload.
        /// </summary>
        protected override void Find(string externalId, string name, Guid guid, string tag)
        {
            DynamicQualifier findQualifier = new DynamicQualifier();
            findQualifier.AppendCondition("Name", name);
            findQualifier.AppendCondition("ExternalID", externalId);
            findQualifier.AppendCondition("Guid", guid);
            findQualifier.AppendCondition("Server", tag);
            this.Find(findQualifier, null,false);
        }

        public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            this.EntityObjectResultList.Clear();

            XmlElement root = this.xmlAvailableReportColumns.GetRootNode();
            if (root == null)
            {
                return;
            }

            // Entry i of the format list names the field whose value is Parameters[i]; null values
            // leave that filter unset, and percent signs are stripped, so "%int%" filters on the
            // substring "int".
            ArrayList alQualifierFormat = ConvertQualifierToArray(qualifier.QualifierFormat);
            string externalIDx = null;
            string namex = null;
            string SqlDataTypex = null;
            Guid guidx = Guid.Empty;

            for (int i = 0; i < alQualifierFormat.Count; i++)
            {
                string qf = (string)alQualifierFormat[i];
                if (qualifier.Parameters[i] != null)
                {
                    if (qf == "ExternalID")
                    {
                        externalIDx = ((string)(qualifier.Parameters[i])).Replace("%", "");
                    }
                    else if (qf == "Name")
                    {
                        namex = ((string)(qualifier.Parameters[i])).Replace("%", "");
                    }
                    else if (qf == "SqlDataType")
                    {
                        // This filter applies only when a caller passes a qualifier with a
                        // SqlDataType entry, because the four-argument Find never adds one.
                        SqlDataTypex = ((string)(qualifier.Parameters[i])).Replace("%", "");
                    }
                    else if (qf == "Guid")
                    {

                        guidx = (Guid)(qualifier.Parameters[i]);
                    }

                }

            }


            // An element is kept when the guid filter is off or matches its key, and name,
            // external ID and SQL type all pass Compare; placeholder entries are not skipped here.
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlElement element = (XmlElement)root.ChildNodes[i];
               
                Guid nodeGuidKey = new Guid(element.GetAttribute(this.XmlFindAttributes.GuidColumn));

                if (guidx != Guid.Empty && nodeGuidKey != guidx)
                {
                    continue;

                }
                else
                {
                    if ((this.Compare(namex, element.GetAttribute(this.XmlFindAttributes.NameColumn))) &&
                        (this.Compare(externalIDx, element.GetAttribute("ExternalID"))) &&
                        (this.Compare(SqlDataTypex, element.GetAttribute("SqlDataType"))))
                    {
                        this.EntityObjectResultList.Add(element);

                    }

                }

            }


        }

        /// <summary>
        /// Case-insensitive substring test in which an empty pattern matches anything: a = "var", b
        /// = "nvarchar" gives true, while a = "var", b = "" gives false.
        /// </summary>
        public bool Compare(string a, string b)
        {
            bool r = false;

            if (Uty.IsStringEmpty(a))
                return true;
            if (Uty.IsStringEmpty(b))
                return false;

            if (b.IndexOf(a, 0, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                r = true;
            }

            return r;
        }

        /// <summary>
        /// Copies the key and Name into the item and keeps the element as OtherObject.
        /// </summary>
        public override void SetSelectedItem(SelectedItem item, object o)
        {
            XmlElement element = (XmlElement)o;
            string guid = element.GetAttribute(this.XmlFindAttributes.GuidColumn);
            item.GuidKey = new Guid(guid);
            string name = element.GetAttribute("Name");
            item.Name = name;
            item.OtherObject = element;
        }

        /// <summary>
        /// Searches only the current result list; a matching element is removed, reinserted at its
        /// index and returned, otherwise null is returned.
        /// </summary>
        public override object RequeryGuid(Guid guid)
        {
            foreach (XmlElement element in this.EntityObjectResultList)
            {
                Guid guidKey = new Guid(element.GetAttribute(this.XmlFindAttributes.GuidColumn));
                if (guidKey == guid)
                {
                    int index = this.EntityObjectResultList.IndexOf(element);
                    if (index == -1)
                    {
                        return this.AppendGuid(guid);
                    }
                    this.EntityObjectResultList.RemoveAt(index);
                    this.EntityObjectResultList.Insert(index, element);
                    return element;
                }
            }
            return null;
        }

        public override PrmDataObject GetObjectToBeModified(ObjectContext oc, Guid uid)
        {
            return base.GetObjectToBeModified(oc, uid);
        }

        /// <summary>
        /// Looks through the whole document, appends the first non-placeholder element whose
        /// ColumnNameUid equals guid's to the result list and returns it, or returns null.
        /// </summary>
        public object AppendGuid(Guid guid)
        {
            string guidx = guid.ToString();

            XmlElement root = this.xmlAvailableReportColumns.GetRootNode();
            if (root == null)
            {
                return null;
            }

            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlElement element = (XmlElement)root.ChildNodes[i];
                // don't add in top row
                string colUidx = element.GetAttribute("ColumnNameUid");
                if (colUidx == Guid.Empty.ToString())
                    continue;

                if (guidx == colUidx)
                {
                    this.EntityObjectResultList.Add(element);
                    return element;

                   
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces all columns with the caller's list; an empty list gives a root with no
        /// children, so every search then returns nothing.
        /// </summary>
        public void InitializeXmlData(List<AvailableReportColumn> availRptCols)
        {
            this.xmlAvailableReportColumns = this.CreateXmlDocument(availRptCols);
        }

        /// <summary>
        /// XPath equality on the ColumnNameUid attribute, so the stored value must be in the
        /// lowercase, hyphenated form Guid.ToString() gives; when nothing matches, an empty string
        /// is returned.
        /// </summary>
        public string GetSqlDataType(Guid ColumnNameUid)
        {
            string SqlDataType = string.Empty;
            // Create the XPath expression.
            string xpath = "//root/ReportColumn[@ColumnNameUid='" + ColumnNameUid.ToString() + "']";

            XmlNode node = xmlAvailableReportColumns.XmlDocument.SelectSingleNode(xpath);
            if (node != null)
            {
                SqlDataType = node.Attributes.GetNamedItem("SqlDataType").Value;
            }
            return SqlDataType;
        }

        /// <summary>
        /// Guid.Empty turns the key filter off, and ColumnName is matched as a case-insensitive
        /// substring of each Name attribute.
        /// </summary>
        public void SelectColumn(string ColumnName)
        {
            this.Find(string.Empty, ColumnName, Guid.Empty, string.Empty);
        }

    }
}
