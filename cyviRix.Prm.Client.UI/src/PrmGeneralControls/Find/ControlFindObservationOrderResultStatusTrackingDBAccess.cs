/*
 * Serves a find control from an in-memory list of observation order result statuses instead of a
 * database query. Each ResultStatusIDParameter becomes one element under an XML root, held in
 * xmlResultStatusIDParameters. The constructor seeds that document with a single default entry,
 * and InitializeXmlData replaces it with a caller's list. The Find overloads filter the elements
 * into the inherited EntityObjectResultList, SetSelectedItem turns a chosen element into a
 * SelectedItem, and RequeryGuid and AppendGuid look entries up again by uid. Name lookups through
 * FindResultStatusNode match exactly, while the qualifier-driven Find matches case-insensitive
 * substrings.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Xml;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Holds one result status as strings that CreateXmlDocument writes verbatim as XML attributes.
    /// The defaults give Guid.Empty as uid, ResultStatusID "0" and both flags "false", so an
    /// unfilled entry still produces every attribute.
    /// </summary>
    public class ResultStatusIDParameter
    {
        public string ObservationOrderResultStatusUid;
        public string ExternalId;
        public string Name;
        public string ResultStatusID;
        public string Notes;
        public string Inactive;
        public string IsUserDefined;

        public ResultStatusIDParameter()
        {
            ObservationOrderResultStatusUid = System.Guid.Empty.ToString();
            ExternalId = string.Empty;
            Name = string.Empty;
            ResultStatusID = "0";
            Notes = string.Empty;
            Inactive = "false";
            IsUserDefined = "false";
        }
    }

    
    public class ControlFindObservationOrderResultStatusTrackingDBAccess : FindDBAccess
    {
        /// <summary>
        /// Backing document that every lookup reads. It is replaced wholesale by
        /// InitializeXmlDocument or InitializeXmlData(list), so elements already in
        /// EntityObjectResultList stay from the previous document until the next Find clears the
        /// list.
        /// </summary>
        private XmlDoc xmlResultStatusIDParameters;

        
        public ControlFindObservationOrderResultStatusTrackingDBAccess(
            ObjectContext	 objectContext,
            SelectedItemsCollection	 selectedItemsCollection,
            string findTableName,
            ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
            // Seeding here means the document exists before any InitializeXmlData call, so
            // searches and name lookups can run at once. The seed entry has uid Guid.Empty and an
            // empty Name.
            InitializeXmlDocument();
        }


        private void InitializeXmlDocument()
        {
            List<ResultStatusIDParameter> availResultStatusIDParameters = new List<ResultStatusIDParameter>();

            ResultStatusIDParameter aResultStatusIDParameter = new ResultStatusIDParameter();
            availResultStatusIDParameters.Add(aResultStatusIDParameter);
            xmlResultStatusIDParameters = CreateXmlDocument(availResultStatusIDParameters);
        }


        /// <summary>
        /// Writes each parameter as a ResultStatusIDParameter element with seven attributes under
        /// root into a UTF-16 memory stream, then loads that stream into an XmlDocument. The field
        /// ExternalId is written as attribute ExternalID, the spelling Find(qualifier) reads. An
        /// empty list yields a root with no children, so every search then returns nothing.
        /// </summary>
        private XmlDoc CreateXmlDocument(List<ResultStatusIDParameter> availResultStatusIDParameters)
        {
            // Create an xml of tracking value list
            XmlDocument xmlDoc = new XmlDocument();
            MemoryStream memoryStream = new MemoryStream();
            XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(memoryStream, Encoding.Unicode);

            xmlWriter.WriteStartDocument();
            xmlWriter.WriteComment("List of available patient preferred contact method parameters");

            // Add root
            xmlWriter.WriteStartElement("root");
            
            foreach (ResultStatusIDParameter aResultStatusIDParameter in availResultStatusIDParameters)
            {
                xmlWriter.WriteStartElement("ResultStatusIDParameter");

                xmlWriter.WriteStartAttribute("ObservationOrderResultStatusUid");
                xmlWriter.WriteString(aResultStatusIDParameter.ObservationOrderResultStatusUid);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("ExternalID");
                xmlWriter.WriteString(aResultStatusIDParameter.ExternalId);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("Name");
                xmlWriter.WriteString(aResultStatusIDParameter.Name);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("ResultStatusID");
                xmlWriter.WriteString(aResultStatusIDParameter.ResultStatusID);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("Notes");
                xmlWriter.WriteString(aResultStatusIDParameter.Notes);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("Inactive");
                xmlWriter.WriteString(aResultStatusIDParameter.Inactive);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("IsUserDefined");
                xmlWriter.WriteString(aResultStatusIDParameter.IsUserDefined);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteEndElement();
            }

            // Close root
            xmlWriter.WriteEndElement();

            xmlWriter.WriteEndDocument();
            xmlWriter.Flush();
            memoryStream.Flush();
            // Writing leaves the stream at its end, so without rewinding Load would start past the
            // written XML. The flushes above must come first so the writer's buffered output is in
            // the stream.
            memoryStream.Position = 0;
            xmlDoc.Load(memoryStream);
            // Closed only after Load, because closing the writer also closes the memory stream it
            // writes to.
            xmlWriter.Close();

            // return 
            return new XmlDoc(xmlDoc);
        }
   

        public override bool ModifyDialog(ControlFindBase controlFindBase,
            IWin32Window parent,
            bool readOnly,
            bool allowNew,
            ref System.Guid guid,
            ControlContext controlContext)
        {
            // Always returns false without showing any dialog.
            return false;
        }

        public override void Prepopulate()
        {
            // Passes no text and Guid.Empty, so the qualifier Find applies no guid filter and
            // Compare treats both null texts as wildcards. Every element, the seed entry included,
            // lands in the result list.
            Find(null, null, System.Guid.Empty, null);         
        }

        protected override void Find(System.Guid guid)
        {
            EntityObjectResultList.Clear();
			
            string guidWanted = guid.ToString();
            XmlElement root = xmlResultStatusIDParameters.GetRootNode();
            if (root == null)
                return;

            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlElement child = (XmlElement)root.ChildNodes[i];

                string guidThis = child.GetAttribute("ObservationOrderResultStatusUid");
                // Entries whose uid is Guid.Empty are never matched, so Find(Guid.Empty) finds
                // nothing and the seed entry cannot be found by uid. The return keeps at most one
                // result.
                if (guidThis != System.Guid.Empty.ToString() && guidWanted == guidThis)
                {
                    EntityObjectResultList.Add(child);
                    return;
                }
            }
        }

        protected override void Find(string externalId, string name, System.Guid guid, string tag)
        {
            DynamicQualifier qualifier=new Neo.Core.Qualifiers.DynamicQualifier();
            qualifier.AppendCondition("Name",name);
            qualifier.AppendCondition("ExternalID",externalId);
            qualifier.AppendCondition("Guid",guid);
            // tag has no effect on the result, because Find(qualifier) reads only the ExternalID,
            // Name and Guid items.
            qualifier.AppendCondition("Server",tag);

            Find(qualifier,null,false);
        }

        public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            // Clear the find result
            EntityObjectResultList.Clear();

            // Loop through everything 
            XmlElement root = xmlResultStatusIDParameters.GetRootNode();
            if (root == null)
                return;

            // Convert the qualifier into array list
            ArrayList arrayList = ConvertQualifierToArray(qualifier.QualifierFormat);

            // Extract the values
            string externalId = null;
            string name = null;
            Guid guid = Guid.Empty;

            // ConvertQualifierToArray yields the condition names in order, and
            // qualifier.Parameters is read at the same index, so the two must stay aligned. Null
            // parameters leave their variable at its default.
            for (int i = 0; i < arrayList.Count; i++)
            {
                string aQualifierItem = (string)arrayList[i];
                if (((object[])qualifier.Parameters)[i] != null)
                {
                    if (aQualifierItem == "ExternalID")
                    {
                        // Stripping % turns a LIKE-style pattern into plain text for Compare's
                        // substring test, e.g. "%pen%" becomes "pen", which matches "Pending".
                        externalId = ((string)(((object[])qualifier.Parameters)[i])).Replace("%", "");
                    }
                    else if (aQualifierItem == "Name")
                    {
                        name = ((string)(((object[])qualifier.Parameters)[i])).Replace("%", "");
                    }
                    else if (aQualifierItem == "Guid")
                    {
                        guid = (Guid)(((object[])qualifier.Parameters)[i]);
                    }
                }

            }

            // Loop the element, and see if the node contains all the text supplied
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                // Conditions combine with AND: an element is added only if it passes the guid,
                // name and external id checks.
                XmlElement child = (XmlElement)root.ChildNodes[i];

                // If the guid is set and it is not match
                Guid guidInChild = new Guid(child.GetAttribute(XmlFindAttributes.GuidColumn));
                // Unlike Find(Guid), Guid.Empty here means no guid filter, and entries with an
                // empty uid can still match by name or external id.
                if (guid != Guid.Empty)
                {
                    if (guidInChild != guid)
                        continue;
                }
                
                // Check the name
                if (!Compare(name, child.GetAttribute(XmlFindAttributes.NameColumn)))
                    continue;

                // Check the externalId 
                if (!Compare(externalId, child.GetAttribute("ExternalID")))
                    continue;

                //Found!! 
                EntityObjectResultList.Add(child);
            }
        }

        /// <summary>
        /// Null or empty text always matches. Otherwise compareString must be non-empty and contain
        /// text using ordinal rules and ignoring case, e.g. Compare("act", "Inactive") is true and
        /// Compare("act", "") is false.
        /// </summary>
        public bool Compare(string text, string compareString)
        {
            bool found = false;

            // If the text is empty, this is a wildcard match
            if (Uty.IsStringEmpty(text))
                return true;

            // If the text is non empty, but the attribute is empty
            if (Uty.IsStringEmpty(compareString))
                return false;

            // Both texts are non empty, check for match
            if (compareString.IndexOf(text, 0, StringComparison.OrdinalIgnoreCase) >= 0)
                found = true;
                
            return found;
        }

        // Set the selected item from the found object
        public override void SetSelectedItem(SelectedItem item, object o)
        {
            // o is cast to XmlElement, as placed in EntityObjectResultList by the Find methods.
            // The element itself goes into OtherObject so callers can read attributes beyond uid
            // and name.
            XmlElement xmlElement = (XmlElement)o;

            // Extract attribtue from the XmlElement and set them
            // in the SelectedItem
            string guid = xmlElement.GetAttribute(XmlFindAttributes.GuidColumn);
            item.GuidKey = new Guid(guid);

            string name = xmlElement.GetAttribute("Name");
            item.Name = name;

            item.OtherObject = xmlElement;
        }


        public override object RequeryGuid(Guid guid)
        {
            // This is fairly straightfoward, since we only have one level and everything
            // is pre-determined.

            // Go through the entity object collection, the get the guid and see if it matches
            // the current one

            foreach (XmlElement xmlElement in EntityObjectResultList)
            {
                // Searches only the current result list, not the whole document, and returns null
                // when no result carries guid.
                Guid guidThis = new Guid(xmlElement.GetAttribute(XmlFindAttributes.GuidColumn));
              
                // If this is the one we are looking for
                if (guidThis == guid)
                {
                    // Get the index
                    int count = EntityObjectResultList.IndexOf(xmlElement);

                    if (count == -1)
                    {
                        return AppendGuid(guid);
                    }
                    else
                    {
                        // Removing and reinserting the same element at the same index leaves the
                        // list contents unchanged. Returning at once keeps the foreach from
                        // advancing over the changed list.
                        EntityObjectResultList.RemoveAt(count);
                        EntityObjectResultList.Insert(count, xmlElement);
                        return xmlElement;
                    }
                }
            }
            return null;
        }

        public override PrmDataObject GetObjectToBeModified(ObjectContext oc, Guid uid)
        {
            return base.GetObjectToBeModified(oc, uid);
        }
                                                              
		// This function copy the XML element with the guid supplied into the end
		// of the current search result
		public object AppendGuid(Guid guid)
		{			
			// Unlike Find(Guid), this keeps existing results and appends the match to the end.
			// Entries with a Guid.Empty uid are skipped the same way, and null is returned when
			// nothing matches.
			string guidWanted = guid.ToString();
            XmlElement root = xmlResultStatusIDParameters.GetRootNode();
            if (root == null)
                return null;

            for ( int i = 0; i < root.ChildNodes.Count; i++ )
			{
                XmlElement child=(XmlElement)root.ChildNodes[i];
				
				string guidThis = child.GetAttribute("ObservationOrderResultStatusUid");
                if (guidThis != System.Guid.Empty.ToString() && guidWanted == guidThis)
				{
					EntityObjectResultList.Add(child);
					return child;
				}
			}

			// return null
			return null;
		}
        

        #region Public interface

        public void InitializeXmlData()
        {
            InitializeXmlDocument();
        }

        public void InitializeXmlData(List<ResultStatusIDParameter> contactMethodList)
        {
            // Replaces the backing document with the given list. Call it before Prepopulate or
            // Find so that results come from the new list.
            xmlResultStatusIDParameters = CreateXmlDocument(contactMethodList);
        }


        #endregion
        #region Result Status Id Parameter external function

        /// <summary>
        /// Exact, case-sensitive name test, stricter than Compare. With the seed document, a null
        /// or empty name returns true because the seed entry's Name is empty.
        /// </summary>
        public bool IsResultStatusNameInList(string sResultStatusName)
        {
            bool bFound = false;

            XmlNode xn = FindResultStatusNode(sResultStatusName);
            if (xn != null)
            {
                bFound = true;
            }
            return (bFound);
        }

        /// <summary>
        /// Returns the uid of the first element whose Name equals sResultStatusName exactly. It
        /// returns Guid.Empty when none does or the attribute is empty, and a match on the seed
        /// entry also gives Guid.Empty because that is its stored uid.
        /// </summary>
        public Guid GetObservationOrderResultStatusUid(string sResultStatusName)
        {
            Guid gResultStatusUid = Guid.Empty;

            XmlNode xn = FindResultStatusNode(sResultStatusName);
            if (xn != null)
            {
                string sResultStatusGuid = xn.Attributes.GetNamedItem("ObservationOrderResultStatusUid").Value;
                if (!string.IsNullOrEmpty(sResultStatusGuid))
                {
                    gResultStatusUid = new Guid(sResultStatusGuid);
                }
            }
            return (gResultStatusUid);
        }

        private XmlNode FindResultStatusNode(string sResultStatusName)
        {
            string nameWanted = sResultStatusName ?? string.Empty;
            // The XPath selects every parameter element in document order, so with duplicate names
            // the first one wins. A null name is compared as an empty string.
            foreach (XmlNode xn in xmlResultStatusIDParameters.XmlDocument.SelectNodes("//root/ResultStatusIDParameter"))
            {
                XmlAttribute nameAttribute = xn.Attributes["Name"];
                if (nameAttribute != null && nameAttribute.Value == nameWanted)
                    return xn;
            }
            return null;
        }

        #endregion
    }
}
