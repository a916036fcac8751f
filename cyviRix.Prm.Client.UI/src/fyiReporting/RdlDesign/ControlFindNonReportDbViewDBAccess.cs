/*
 * Keeps a list of non-report-designer database views as an in-memory XML document and answers the
 * find control's searches from it instead of from a query per search. The constructor and the two
 * InitializeXmlData overloads each build a NonReportDbViewParameter list. CreateXmlDocument turns
 * that list into a root element with NonReportDbViewParameter children and replaces the field. The
 * Find overloads, AppendGuid and RequeryGuid read that document and fill the inherited
 * EntityObjectResultList with XmlElement objects, which SetSelectedItem copies into a
 * SelectedItem. GetDbViewUid maps a view name back to its key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Xml;

namespace fyiReporting.RdlDesign
{
    using cyviRix.Framework.Xml;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UtilityLibrary;
    using Neo.Core;
    using Neo.Core.Qualifiers;

    public class ControlFindNonReportDbViewDBAccess : FindDBAccess
    {
        /// <summary>
        /// The only data source for every search here; each rebuild swaps in a whole new XmlDoc, so
        /// elements already in EntityObjectResultList keep pointing at the previous document.
        /// </summary>
        private XmlDoc xmlNonReportDbViewParameters;

        public ControlFindNonReportDbViewDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
            // Starts with a single default-constructed entry, so the document has a root with one
            // child before any real views are loaded through InitializeXmlData.
            List<NonReportDbViewParameter> nonReportDbViews = new List<NonReportDbViewParameter>();
            NonReportDbViewParameter view = null;
            view = new NonReportDbViewParameter();
            nonReportDbViews.Add(view);
            this.xmlNonReportDbViewParameters = this.CreateXmlDocument(nonReportDbViews);
        }


        /// <summary>
        /// Builds a one-entry document for a single known view, so later searches and GetDbViewUid
        /// see only that view; TableCatalog, TableSchema and TableType keep the defaults of
        /// NonReportDbViewParameter.
        /// </summary>
        private void InitializeXmlDocument(string sLoadViewName, System.Guid ViewUid)
        {
            List<NonReportDbViewParameter> nonReportDbViews = new List<NonReportDbViewParameter>();
            NonReportDbViewParameter view = new NonReportDbViewParameter();
            view.DbViewUid = ViewUid.ToString();
            view.Name = sLoadViewName;
            nonReportDbViews.Add(view);
            this.xmlNonReportDbViewParameters = this.CreateXmlDocument(nonReportDbViews);
        }

        /// <summary>
        /// Loads the view list through ListNonReportDbViewsFactory with the
        /// LoadNonReportDesignerViews query and maps each row to a NonReportDbViewParameter,
        /// copying key, name, catalog, schema and type.
        /// </summary>
        private void InitializeXmlDocument()
        {
            List<NonReportDbViewParameter> nonReportDbViews = new List<NonReportDbViewParameter>();
            NonReportDbViewParameter view = null;
            // only get the records which should be treated as part of report designer
            // all others should be ignored
            ListNonReportDbViewsFactory factory = new ListNonReportDbViewsFactory(this.ObjectContext);
            IEntityObjectList<ListNonReportDbViews> viewList = factory.FetchEntityList("LoadNonReportDesignerViews", new object[] { });
            // A null or empty result falls back to one default entry, so CreateXmlDocument still
            // gets a non-empty list and the root keeps at least one child.
            if ((viewList != null) && (viewList.Count > 0))
            {
                foreach (ListNonReportDbViews item in viewList)
                {
                    view = new NonReportDbViewParameter();
                    view.DbViewUid = item.DbViewUid.ToString();
                    view.Name = item.Name;
                    view.TableCatalog = item.TableCatalog;
                    view.TableSchema = item.TableSchema;
                    view.TableType = item.TableType;                  
                    nonReportDbViews.Add(view);
                }
            }
            else
            {
                view = new NonReportDbViewParameter();
                nonReportDbViews.Add(view);
            }

            this.xmlNonReportDbViewParameters = this.CreateXmlDocument(nonReportDbViews);
            
        }

        /// <summary>
        /// Writes the list as XML into a memory stream and parses that stream back into an
        /// XmlDocument; each entry becomes one NonReportDbViewParameter element with seven
        /// attributes, among them ExternalID, which the find logic reads by that exact name.
        /// </summary>
        private XmlDoc CreateXmlDocument(List<NonReportDbViewParameter> dbViews)
        {
            XmlDocument xmlDoc = new XmlDocument();

            MemoryStream stream = new MemoryStream();
            XmlTextWriter xmlWriter = new XmlTextWriter(stream, Encoding.Unicode);
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteComment("List of available non report designer db view parameters");
            xmlWriter.WriteStartElement("root");

            foreach (NonReportDbViewParameter view in dbViews)
            {

                xmlWriter.WriteStartElement("NonReportDbViewParameter");

                xmlWriter.WriteStartAttribute("DbViewUid");
                xmlWriter.WriteString(view.DbViewUid);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("ExternalID");
                xmlWriter.WriteString(view.ExternalId);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("Name");
                xmlWriter.WriteString(view.Name);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("TableCatalog");
                xmlWriter.WriteString(view.TableCatalog);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("TableSchema");
                xmlWriter.WriteString(view.TableSchema);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("TableType");
                xmlWriter.WriteString(view.TableType);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("Inactive");
                xmlWriter.WriteString(view.Inactive);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
            // Both flushes must happen before Load, or buffered bytes would not yet be in the
            // stream; the position is then rewound to 0 because the writer left it at the end.
            xmlWriter.Flush();
            stream.Flush();

            stream.Position = 0;
            xmlDoc.Load(stream);
            // The writer is closed only after Load has read the whole stream.
            xmlWriter.Close();
            return new XmlDoc(xmlDoc);
        }

        
        /// <summary>
        /// Returns false without showing a dialog, so entries here cannot be edited or created
        /// through this class.
        /// </summary>
        public override bool ModifyDialog(ControlFindBase controlFindBase, System.Windows.Forms.IWin32Window parent, bool readOnly, bool allowNew, ref System.Guid guid, ControlContext controlContext)
        {
            return false;
        }
        
        /// <summary>
        /// Runs the field-based search with no name, ID or tag and with Guid.Empty, so the guid
        /// filter in the qualifier overload is off.
        /// </summary>
        public override void Prepopulate()
        {
            this.Find(null, null, Guid.Empty, null);
        }
        
        /// <summary>
        /// Exact-key lookup: compares the guid's string form with each DbViewUid attribute and adds
        /// only the first match, leaving the result list empty when none matches.
        /// </summary>
        protected override void Find(System.Guid guid)
        {
            this.EntityObjectResultList.Clear();

            string guidx = guid.ToString();

            XmlElement root = this.xmlNonReportDbViewParameters.GetRootNode();
            if (root == null)
            {
                return;
            }


            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlElement element = (XmlElement)root.ChildNodes[i];
                // don't add in top row
                string dbViewUidx = element.GetAttribute("DbViewUid");
                // Entries whose DbViewUid equals the string of Guid.Empty are treated as
                // placeholders and are never returned, even when Guid.Empty itself is searched
                // for.
                if (dbViewUidx == Guid.Empty.ToString())
                    continue;
                if (guidx == dbViewUidx)
                {
                    this.EntityObjectResultList.Add(element);
                    break;
                }
            }
        }
        
        /// <summary>
        /// Packs the four search fields into a DynamicQualifier and delegates to the qualifier
        /// overload; that overload reads only the Name, ExternalID and Guid entries, so the Server
        /// entry built from tag does not affect the result.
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
            XmlElement root = this.xmlNonReportDbViewParameters.GetRootNode();
            if (root == null)
            {
                return;
            }

            // The format list and qualifier.Parameters are read by the same index, so entry i
            // names the field whose value sits in Parameters[i]; a null value leaves that filter
            // unset.
            ArrayList alQualifierFormat = ConvertQualifierToArray(qualifier.QualifierFormat);
            string externalIDx = null;
            string namex = null;
            Guid guidx = Guid.Empty;

            for (int i = 0; i < alQualifierFormat.Count; i++)
            {
                string qf = (string)alQualifierFormat[i];
                if (qualifier.Parameters[i] != null)
                {
                    if (qf == "ExternalID")
                    {
                        // Percent signs are removed so the text can be used as a plain substring,
                        // for example "%cust%" becomes "cust".
                        externalIDx = ((string)(qualifier.Parameters[i])).Replace("%", "");
                    }
                    else if (qf == "Name")
                    {
                        namex = ((string)(qualifier.Parameters[i])).Replace("%", "");
                    }
                    else if (qf == "Guid")
                    {
                       
                        guidx = (Guid)(qualifier.Parameters[i]);
                    }

                }

            }


            // Unlike Find(Guid), this loop does not skip entries keyed with Guid.Empty; an element
            // is kept when the guid filter is off or its key equals guidx, and both name and
            // external ID pass Compare.
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlElement element = (XmlElement)root.ChildNodes[i];

                // The key comes from the attribute named by XmlFindAttributes.GuidColumn and is
                // parsed with the Guid constructor.
                Guid nodeGuidKey = new Guid(element.GetAttribute(this.XmlFindAttributes.GuidColumn));
               
                if (guidx != Guid.Empty &&  nodeGuidKey != guidx)
                {
                    continue;
                   
                }
                else
                {
                    if ((this.Compare(namex, element.GetAttribute(this.XmlFindAttributes.NameColumn))) &&
                        (this.Compare(externalIDx, element.GetAttribute("ExternalID"))))
                    {
                        this.EntityObjectResultList.Add(element);

                    }

                }

            }
        }

        /// <summary>
        /// Case-insensitive substring test of pattern a inside value b: an empty pattern matches
        /// anything, and an empty value matches no non-empty pattern. For example a = "cust", b =
        /// "vwCustomerList" gives true, while a = "cust", b = "" gives false.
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
        /// Copies the element's key from the GuidColumn attribute and its Name attribute into the
        /// item, and keeps the element itself as OtherObject.
        /// </summary>
        public override void SetSelectedItem(SelectedItem item, object o)
        {
            XmlElement element = (XmlElement)o;
            string guidKey = element.GetAttribute(this.XmlFindAttributes.GuidColumn);
            item.GuidKey = new Guid(guidKey);
            string name = element.GetAttribute("Name");
            item.Name = name;
            item.OtherObject = element;
        }
        
        /// <summary>
        /// Looks only in the current result list, not the whole document; the first element whose
        /// key equals guid is removed, put back at the same index and returned, and null is
        /// returned when no element in the list matches.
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
                        return this.AppendGuid( guid);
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
        /// Searches the whole document for the entry whose DbViewUid string equals guid's, appends
        /// that element to the result list and returns it; placeholder entries keyed with
        /// Guid.Empty are skipped, and null comes back when nothing matches.
        /// </summary>
        public object AppendGuid(Guid guid)
        {
            string guidx = guid.ToString();

            XmlElement root = this.xmlNonReportDbViewParameters.GetRootNode();
            if (root == null)
            {
                return null;
            }


            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlElement element = (XmlElement)root.ChildNodes[i];
                // don't add in top row
                string dbViewUidx = element.GetAttribute("DbViewUid");
                if (dbViewUidx == Guid.Empty.ToString())
                    continue;

                if (guidx == dbViewUidx)
                {
                    this.EntityObjectResultList.Add(element);
                    return element;

                   
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the document with the designer's view list; EntityObjectResultList is not
        /// cleared, so run a Find afterwards to list entries of the new document.
        /// </summary>
        public void InitializeXmlData()
        {
            this.InitializeXmlDocument();
        }

        /// <summary>
        /// Replaces the document with one entry for the given view name and key.
        /// </summary>
        public void InitializeXmlData(string sLoadViewName, System.Guid ViewUid)
        {
            this.InitializeXmlDocument(sLoadViewName, ViewUid);
        }


        /// <summary>
        /// Returns the key of the first entry whose Name attribute equals sDbViewName exactly and
        /// case-sensitively; a null name is matched as the empty string.
        /// </summary>
        public System.Guid GetDbViewUid(string sDbViewName)
        {
            System.Guid GuidKey = Guid.Empty;
            string viewName = sDbViewName ?? string.Empty;

            // Select the first view parameter with the given name.
            XmlNode node = null;
            XmlNodeList candidates = xmlNonReportDbViewParameters.XmlDocument.SelectNodes("//root/NonReportDbViewParameter");
            if (candidates != null)
            {
                foreach (XmlNode candidate in candidates)
                {
                    XmlAttribute nameAttribute = candidate.Attributes["Name"];
                    if (nameAttribute != null && nameAttribute.Value == viewName)
                    {
                        node = candidate;
                        break;
                    }
                }
            }
            // Guid.Empty comes back when no entry has that name or its DbViewUid attribute is
            // empty; a non-empty value is parsed with the Guid constructor.
            if (node != null)
            {
                string name = node.Attributes.GetNamedItem("DbViewUid").Value;
                if (!string.IsNullOrEmpty(name))
                {
                    GuidKey = new System.Guid(name);
                }
            }

            return GuidKey;
        }


    }
}
