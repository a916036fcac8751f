/*
 * Builds an XML pharmacy element from this record, finds or creates the ListPharmacy linked to it,
 * tests one bit of ServiceLevelCode, and exposes phone details read from the DownloadXML column.
 * The XML readers form a chain: docDownloadXML parses DownloadXML once into _downloadXML,
 * attributeDoc takes one attribute of that document's root and parses its text as a separate XML
 * document, and each Phone*FromXML property runs an XPath query against that second document. Only
 * the outer parse is cached, so every property read parses its attribute text again. The cache is
 * never cleared by a change to DownloadXML; ResetDownloadXMLCache has to be called for the next
 * read to see new content.
 */
using System;
using System.Xml.XPath;
using System.Xml.Linq;
using System.Data;
using System.Linq;
using System.Xml;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Master pharmacy record. It also reads phone details from the XML held in DownloadXML.
    /// </summary>
    public class MasterPharmacy : MasterPharmacyBase
    {
        /// <summary>ServiceLevelCode values; a pharmacy first met in an inbound message gets NewPharmacy.</summary>
        public enum ServiceLevelCodes
        {
            NewPharmacy = 3
        }

        /// <summary>
        /// Holds the parsed DownloadXML, where null means not parsed yet. Once set, it is returned
        /// by every later read until ResetDownloadXMLCache sets it back to null.
        /// </summary>
        private XDocument _downloadXML = null;

        public MasterPharmacy(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }

        /// <summary>
        /// Builds the element without appending it to xmlDoc; the caller must place it.
        /// </summary>
        public XmlNode CreatePharmacyERxNode(XmlDocument xmlDoc)
        {
            // The element is created by xmlDoc, so it can only be appended to that same document.
            XmlElement pharmacyNode = xmlDoc.CreateElement("pharmacy");
            pharmacyNode.SetAttribute("pharmacyID", this.PharmacyID);
            pharmacyNode.SetAttribute("HPI", this.NPI);
            pharmacyNode.SetAttribute("name", this.Name);
            // Address attributes are written only when a non-empty address exists.
            if (this.Address != null && !this.Address.IsEmpty)
            {
                pharmacyNode.SetAttribute("address1", this.Address.Address1);
                pharmacyNode.SetAttribute("address2", this.Address.Address2);
                pharmacyNode.SetAttribute("city", this.Address.City);
                pharmacyNode.SetAttribute("state", this.Address.State);
                pharmacyNode.SetAttribute("zip", this.Address.Zip);
            }

            // The phones element is always present, even when it has no phone children.
            XmlElement phonesNode = xmlDoc.CreateElement("phones");
            // The phones element is added before the Email element, so children always come in
            // that order. Email follows phones whether or not any phone was written.
            pharmacyNode.AppendChild(phonesNode);

            // Each phone slot is checked separately, and empty ones are skipped without leaving a
            // gap. For example, when only Phone1 and Phone3 are filled, phones gets two phone
            // children, in that order.
            if (this.Phone1 != null && !Phone1.IsEmpty)
            {
                XmlElement phoneNode = xmlDoc.CreateElement("phone");
                phoneNode.SetAttribute("number", this.Phone1.PhoneNumber);
                phoneNode.SetAttribute("type", Phone1.PhoneType);
                phonesNode.AppendChild(phoneNode);
            }
            if (this.Phone2 != null && !Phone2.IsEmpty)
            {
                XmlElement phoneNode = xmlDoc.CreateElement("phone");
                phoneNode.SetAttribute("number", this.Phone2.PhoneNumber);
                phoneNode.SetAttribute("type", Phone2.PhoneType);
                phonesNode.AppendChild(phoneNode);
            }
            if (this.Phone3 != null && !Phone3.IsEmpty)
            {
                XmlElement phoneNode = xmlDoc.CreateElement("phone");
                phoneNode.SetAttribute("number", this.Phone3.PhoneNumber);
                phoneNode.SetAttribute("type", Phone3.PhoneType);
                phonesNode.AppendChild(phoneNode);
            }

            // Email is always emitted. It is left empty when the column is DB null.
            XmlElement emailNode = xmlDoc.CreateElement("Email");
            pharmacyNode.AppendChild(emailNode);
            if (!IsDBNullValue("Email"))
            {
                // InnerText escapes XML special characters, so an address with an ampersand is
                // written as valid text.
                emailNode.InnerText = this.Email;
            }

            // The returned node has no parent yet.
            return pharmacyNode;

        }


        /// <summary>
        /// Reuses the most recently modified ListPharmacy for this master and reactivates it.
        /// Otherwise it creates one that copies only the complete address and phones.
        /// </summary>
        public ListPharmacy CreateListPharmacy(Neo.Core.ObjectContext context)
        {
            // The using block disposes the ObjectContextUnloadType when the method returns or
            // throws, including on the return of pharmacy at the end of the block.
            using (new ObjectContextUnloadType(context, typeof(ListPharmacy)))
            {
                DynamicQualifier qualifiers = new DynamicQualifier();
                // The only filter is the master uid, so inactive list pharmacies match as well.
                // That is why a found record may need to be reactivated below.
                qualifiers.AppendCondition("MasterPharmacyUid", DynamicQualifier.ComparisonType.Equal, this.MasterPharmacyUid);

                ListPharmacyFactory factory = new ListPharmacyFactory(context);
                FetchSpecification fs = new FetchSpecification(factory.EntityMap);
                // With a limit of one row and the descending LastModifiedDate sort, only the
                // newest of several linked list pharmacies is returned. The others are left as
                // they are.
                fs.FetchLimit = 1;
                fs.Qualifier = qualifiers.Qualifer;
                fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Descending) };
                ListPharmacy pharmacy = factory.FindFirst(fs);
                if (pharmacy != null)
                {
                    // The flag is changed only in the context. This method never saves the record.
                    if (pharmacy.Inactive) { pharmacy.Inactive = false; }
                }
                else
                {
                    // The new object exists only in the context until something else saves it.
                    // Name is always copied.
                    pharmacy = factory.CreateObject();
                    pharmacy.MasterPharmacyUid = this.MasterPharmacyUid;
                    pharmacy.Name = this.Name;
                    // Each of the address and the three phones is tested on its own. A Phone2 that
                    // is filled but not complete is not copied, while a complete Phone3 still is.
                    if (this.Address.IsComplete)
                    {
                        pharmacy.Address.CopyFrom(this.Address);
                    }

                    if (this.Phone1.IsComplete)
                    {
                        pharmacy.Phone1.CopyFrom(this.Phone1);
                    }
                    if (this.Phone2.IsComplete)
                    {
                        pharmacy.Phone2.CopyFrom(this.Phone2);
                    }
                    if (this.Phone3.IsComplete)
                    {
                        pharmacy.Phone3.CopyFrom(this.Phone3);
                    }
                }
                return pharmacy;
            }
        }

        /// <summary>
        /// Reads bit 2048 of ServiceLevelCode. A null code counts as false.
        /// </summary>
        public bool IsEPCSPharmacy
        {
            get
            {
                // The DB null check comes first, so ServiceLevelCode is only read when the column
                // holds a value.
                if (this.IsDBNullValue("ServiceLevelCode"))
                {
                    return false;
                }
                else
                {
                    // For example, a code of 2051 gives 2051 & 2048 = 2048 and returns true. A
                    // code of 3 gives 0 and returns false.
                    return (ServiceLevelCode & 2048) == 2048;
                }
            }
        }

        /// <summary>
        /// Call this after DownloadXML changes, or the cached parse stays stale.
        /// </summary>
        public void ResetDownloadXMLCache()
        {
            // After this, the next read of any FromXML property parses DownloadXML again.
            _downloadXML = null;
        }

        /// <summary>
        /// Retrieves parsed xml from Pharmacy DownloadXML field. 
        /// </summary>
        private XDocument docDownloadXML
        {
            get
            {
                // When the cache is filled, the column is not looked at, even if DownloadXML has
                // changed since.
                if (_downloadXML != null)
                {
                    return _downloadXML;
                }

                try
                {
                    // Empty or unparsable DownloadXML becomes an empty Pharmacy root, so Root is
                    // never null for callers.
                    _downloadXML = XDocument.Parse(!string.IsNullOrEmpty(this.DownloadXML) ? this.DownloadXML : "<Pharmacy/>");
                }
                catch
                {
                    // Any exception from the parse leads here. The fallback document is cached as
                    // well, so bad DownloadXML is not parsed again until ResetDownloadXMLCache is
                    // called.
                    _downloadXML = XDocument.Parse("<Pharmacy/>");
                }

                return _downloadXML;
            }
        }

        /// <summary>
        /// Turns XML attribute into xml document. Returns null if xml string can't be parsed.
        /// </summary>
        /// <param name="attribute">Attribute to retrieve from the DOL download</param>
        private XDocument attributeDoc(string attribute)
        {
            // A null or empty attribute name returns null before the download document is parsed.
            if (string.IsNullOrEmpty(attribute))
            {
                return null;
            }

            try
            {

                // Root is never null because of the fallback in docDownloadXML. The ?. gives null
                // when the root has no such attribute, and that case returns null just below.
                var attributeString = this.docDownloadXML.Root.Attribute(attribute)?.Value;

                if (string.IsNullOrEmpty(attributeString))
                {
                    return null;
                }
                else
                {
                    // The attribute value is itself an XML string. This parse is not cached, so
                    // every caller pays for it on each read.
                    var doc = XDocument.Parse(attributeString);
                    return doc;
                }
            }
            catch
            {
                // Malformed attribute text returns null, the same as a missing attribute, so
                // callers cannot tell these two cases apart.
                return null;
            }
        }

        /// <summary>
        /// Maps phone type codes to the names used elsewhere. Any unknown code becomes "other"; a
        /// null or empty code gives null.
        /// </summary>
        private string mapPhoneType(string phoneType)
        {
            // NCPDP PhoneTypes
            // BN = pager
            // HP = home
            // WP = work 
            // TO = Other

            if (string.IsNullOrEmpty(phoneType))
            {
                return null;
            }

            switch (phoneType)
            {
                case "BN":
                    return "pager";
                case "HP":
                    return "home";
                case "WP":
                    return "work";
                case "TO":
                    return "other";
                default:
                    return "other";
            }
        }

        /// <summary>
        /// Returns a constant and does not depend on any data in the record.
        /// </summary>
        public int SigDirectionsMaxLength()
        {
            return 1000;
        }

        public string VersionFromXML
        {
            get
            {
                // Returns null when the root has no Version attribute. This includes empty or
                // unparsable DownloadXML, because the fallback Pharmacy root has no attributes.
                return docDownloadXML.Root.Attribute("Version")?.Value;
            }
        }

        /// <summary>
        /// Phone1 comes from PrimaryTelephone, Phone2 from Fax, and Phone3 through Phone8 from
        /// AlternatePhoneNumbers entries 1 to 6. XPath positions start at 1.
        /// </summary>
        public string Phone1SMSFromXML
        {
            get
            {
                // A missing attribute and malformed attribute text both reach this null check
                // through attributeDoc.
                var phoneRow = attributeDoc("PrimaryTelephone");
                if (phoneRow == null)
                {
                    return null;
                }

                // The path is absolute, so the attribute's XML must have Phones as its root
                // element. When no element matches, the ?. returns null instead of throwing.
                return phoneRow.XPathSelectElement("/Phones/Phone[1]/SupportsSMS")?.Value;
            }
        }

        public string Phone2SMSFromXML
        {
            get
            {
                // The Fax attribute is read with the same Phones/Phone layout, taking its first
                // entry.
                var phoneRow = attributeDoc("Fax");
                if (phoneRow == null)
                {
                    return null;
                }

                return phoneRow.XPathSelectElement("/Phones/Phone[1]/SupportsSMS")?.Value;

            }
        }

        public string Phone3SMSFromXML
        {
            get
            {
                // Phone3 through Phone8 each parse AlternatePhoneNumbers again on every read.
                // Phone3 takes entry 1.
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                if (phoneRow == null)
                {
                    return null;
                }

                return phoneRow.XPathSelectElement("/Phones/Phone[1]/SupportsSMS")?.Value;

            }
        }

        public string Phone4SMSFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                if (phoneRow == null)
                {
                    return null;
                }

                // When AlternatePhoneNumbers holds only three Phone entries, Phone4 and Phone5 can
                // return values, while Phone6 through Phone8 return null because no element is
                // selected.
                return phoneRow.XPathSelectElement("/Phones/Phone[2]/SupportsSMS")?.Value;

            }
        }

        public string Phone5SMSFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                if (phoneRow == null)
                {
                    return null;
                }

                return phoneRow.XPathSelectElement("/Phones/Phone[3]/SupportsSMS")?.Value;

            }
        }

        public string Phone6SMSFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                if (phoneRow == null)
                {
                    return null;
                }

                return phoneRow.XPathSelectElement("/Phones/Phone[4]/SupportsSMS")?.Value;

            }
        }

        public string Phone7SMSFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                if (phoneRow == null)
                {
                    return null;
                }

                return phoneRow.XPathSelectElement("/Phones/Phone[5]/SupportsSMS")?.Value;

            }
        }

        public string Phone8SMSFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                if (phoneRow == null)
                {
                    return null;
                }

                return phoneRow.XPathSelectElement("/Phones/Phone[6]/SupportsSMS")?.Value;

            }
        }

        /// <summary>
        /// Phone4 through Phone8 types read AlternatePhoneNumbers entries 2 to 6.
        /// </summary>
        public string Phone4TypeFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                // The ?. chain takes the place of an explicit null check. A missing document or
                // PhoneType element passes null to mapPhoneType, which returns null.
                var phoneType = phoneRow?.XPathSelectElement("/Phones/Phone[2]/PhoneType")?.Value;

                return mapPhoneType(phoneType);
            }
        }
        public string Phone5TypeFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                // Reads entry 3 of AlternatePhoneNumbers, the same entry used by Phone5SMSFromXML
                // and Phone5NumberFromXML.
                var phoneType = phoneRow?.XPathSelectElement("/Phones/Phone[3]/PhoneType")?.Value;

                return mapPhoneType(phoneType);
            }
        }
        public string Phone6TypeFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                var phoneType = phoneRow?.XPathSelectElement("/Phones/Phone[4]/PhoneType")?.Value;

                return mapPhoneType(phoneType);
            }
        }
        public string Phone7TypeFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                // Reads entry 5, matching Phone7SMSFromXML and Phone7NumberFromXML.
                var phoneType = phoneRow?.XPathSelectElement("/Phones/Phone[5]/PhoneType")?.Value;

                return mapPhoneType(phoneType);
            }
        }
        public string Phone8TypeFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                var phoneType = phoneRow?.XPathSelectElement("/Phones/Phone[6]/PhoneType")?.Value;

                return mapPhoneType(phoneType);
            }
        }

        /// <summary>
        /// Returns null when there is no number. An extension is appended after "X", so "5551234"
        /// with extension "12" gives "5551234X12".
        /// </summary>
        public string Phone4NumberFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                // Both the number and the extension are queried from this single parsed document,
                // so the two values always come from the same Phone entry.
                var number = phoneRow?.XPathSelectElement("/Phones/Phone[2]/PhoneNumber")?.Value;
                // An entry that has an extension but no number still returns null. The extension
                // is never returned on its own.
                if (string.IsNullOrEmpty(number)) { return null; }

                var extension = phoneRow?.XPathSelectElement("/Phones/Phone[2]/Extension")?.Value;
                if (!string.IsNullOrEmpty(extension))
                {
                    extension = "X" + extension;
                }

                // When there is no extension, it stays null or empty, and concatenation treats
                // null as an empty string, so "5551234" alone comes back unchanged.
                return number + extension;
            }
        }

        public string Phone5NumberFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                // The same steps as Phone4, but for entry 3 of AlternatePhoneNumbers.
                var number = phoneRow?.XPathSelectElement("/Phones/Phone[3]/PhoneNumber")?.Value;
                if (string.IsNullOrEmpty(number)) { return null; }

                var extension = phoneRow?.XPathSelectElement("/Phones/Phone[3]/Extension")?.Value;
                if (!string.IsNullOrEmpty(extension))
                {
                    extension = "X" + extension;
                }

                return number + extension;
            }
        }

        public string Phone6NumberFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                // The same steps, for entry 4.
                var number = phoneRow?.XPathSelectElement("/Phones/Phone[4]/PhoneNumber")?.Value;
                if (string.IsNullOrEmpty(number)) { return null; }

                var extension = phoneRow?.XPathSelectElement("/Phones/Phone[4]/Extension")?.Value;
                if (!string.IsNullOrEmpty(extension))
                {
                    extension = "X" + extension;
                }

                return number + extension;
            }
        }

        public string Phone7NumberFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                // The same steps, for entry 5.
                var number = phoneRow?.XPathSelectElement("/Phones/Phone[5]/PhoneNumber")?.Value;
                if (string.IsNullOrEmpty(number)) { return null; }

                var extension = phoneRow?.XPathSelectElement("/Phones/Phone[5]/Extension")?.Value;
                if (!string.IsNullOrEmpty(extension))
                {
                    extension = "X" + extension;
                }

                return number + extension;
            }
        }

        public string Phone8NumberFromXML
        {
            get
            {
                var phoneRow = attributeDoc("AlternatePhoneNumbers");
                // The same steps, for entry 6, the last entry any property here reads. Entries
                // past the sixth are ignored.
                var number = phoneRow?.XPathSelectElement("/Phones/Phone[6]/PhoneNumber")?.Value;
                if (string.IsNullOrEmpty(number)) { return null; }

                var extension = phoneRow?.XPathSelectElement("/Phones/Phone[6]/Extension")?.Value;
                if (!string.IsNullOrEmpty(extension))
                {
                    extension = "X" + extension;
                }

                return number + extension;
            }
        }
    }
}
