/*
 * Extends the OrganizationDirectory entity with derived properties built from two XML text fields,
 * ServiceLevelList and SpecialtyTypeList, and exposes several of them by name through the
 * GetProperty and SetProperty overrides. Each getter parses the stored XML again on every read.
 * IsDirectMailEnabled reads and writes the service list through the private IsServiceLevelEnabled
 * and SetServiceLevelEnabled pair, which find, append or remove Service elements by their Name
 * attribute. The default-location properties combine that flag with DirectAddress and with
 * database lookups of provider and organization records that share the address, and store 16384 or
 * 0 in DefaultLocationServiceLevel.
 */
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

namespace cyviRix.Prm.BusinessObject
{
    public class OrganizationDirectory : OrganizationDirectoryBase
    {
        protected internal OrganizationDirectory( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{

		}

		/// <summary>
		/// Name-based read access for the derived properties; any other name falls through to the
		/// base entity's own lookup.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
                case "ServiceLevelXmlString":
                    return ServiceLevelXmlString;
                case "HasActiveServiceLevel":
                    return HasActiveServiceLevel;
                case "SpecialtyTypeXmlString":
                    return SpecialtyTypeXmlString;
                case "HasActiveSpecialtyType":
                    return HasActiveSpecialtyType;
                case "IsDirectMailEnabled":
                    return IsDirectMailEnabled;
                case "IsDefaultLocationServiceLevel":
                    return IsDefaultLocationServiceLevel;
                default:
                    return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Only two derived names are writable here. Null becomes false, and other values go
		/// through Convert.ToBoolean, which throws for strings other than "True" or "False".
		/// </summary>
		public override void SetProperty(string propName, object propValue)
		{
			switch(propName)
			{
                case "IsDirectMailEnabled":
                    IsDirectMailEnabled = propValue == null ? false : Convert.ToBoolean(propValue);
                    break;
                case "IsDefaultLocationServiceLevel":
                    IsDefaultLocationServiceLevel = propValue == null ? false : Convert.ToBoolean(propValue);
                    break;
                default:
                    base.SetProperty(propName, propValue);
                    break;
			}
		}

        /// <summary>
        /// Returns null for a null context; otherwise it returns, unchanged, the first active
        /// record with an empty ServiceSiteUid whose integration partner is the Surescripts
        /// clearinghouse guid.
        /// </summary>
        public static OrganizationDirectory PracticeSettingsOrganization(ObjectContext objectContext)
        {
            if (objectContext == null)
                return null;

            OrganizationDirectoryFactory fac = new OrganizationDirectoryFactory(objectContext);

            OrganizationDirectory org = fac.FindFirst("ServiceSiteUid = {0} and IntegrationPartnerUid = {1} and Inactive = {2}", new object[] { Guid.Empty, SystemGuid.PharmacyClearinghouseSureScriptsUid, false});
            return org;
        }

        /// <summary>
        /// Yields null both when the context is null and when no matching record exists.
        /// </summary>
        public static string PracticeSettingsOrganizationID(ObjectContext objectContext)
        {
            OrganizationDirectory org = PracticeSettingsOrganization(objectContext);
            if (org == null)
                return null;
            return org.OrganizationID;
        }

        /// <summary>
        /// Flattens each Service element under a ServiceLevel element into a new document, e.g.
        /// &lt;ServiceLevel&gt;&lt;Service Name="CIMessage"/&gt;&lt;/ServiceLevel&gt; becomes
        /// &lt;ServiceLevels&gt;&lt;ServiceLevel&gt;&lt;ServiceLevelName&gt;CIMessage&lt;/ServiceLevelName&gt;&lt;/ServiceLevel&gt;&lt;/ServiceLevels&gt;.
        /// An empty list gives null, a list with no Service elements gives an empty ServiceLevels
        /// root, and malformed XML makes XDocument.Parse throw.
        /// </summary>
        public string ServiceLevelXmlString
        {
            get
            {
                if (string.IsNullOrEmpty(ServiceLevelList))
                    return null;

                XDocument doc = XDocument.Parse("<ServiceLevels/>");
                XDocument tempDoc = XDocument.Parse(ServiceLevelList);

                // pull out the active service levels 
                foreach ( XElement elm in tempDoc.XPathSelectElements("//ServiceLevel/Service") )
                {
                    // these are the ones directory classifies active service types
                    string serviceLevelName = XUtil.GetAttributeValue<string>( elm, "Name", null );
                    doc.Root.Add(new XElement("ServiceLevel",new XElement("ServiceLevelName",serviceLevelName)));
                }
                return doc.ToString();
            }
        } // ServiceLevelXmlString

        /// <summary>
        /// Uses the same XPath as ServiceLevelXmlString and returns on the first match. It is true
        /// exactly when that string would hold at least one entry.
        /// </summary>
        public bool HasActiveServiceLevel
        {
            get
            {
                if (string.IsNullOrEmpty(ServiceLevelList))
                    return false;

                XDocument tempDoc = XDocument.Parse(ServiceLevelList);

                // pull out the active service levels 
                foreach (XElement elm in tempDoc.XPathSelectElements("//ServiceLevel/Service"))
                {
                    return true;
                }
                return false;
            }
        } // HasActiveServiceLevel


        /// <summary>
        /// Same shape as ServiceLevelXmlString, mapping DirectorySpecialty/Specialty Name
        /// attributes into Specialties/Specialty/SpecialtyName elements.
        /// </summary>
        public string SpecialtyTypeXmlString
        {
            get
            {
                if (string.IsNullOrEmpty(SpecialtyTypeList))
                    return null;

                XDocument doc = XDocument.Parse("<Specialties/>");
                XDocument tempDoc = XDocument.Parse(SpecialtyTypeList);

                // pull out the active specialties 
                foreach (XElement elm in tempDoc.XPathSelectElements("//DirectorySpecialty/Specialty"))
                {
                    string specialtyTypeName = XUtil.GetAttributeValue<string>(elm, "Name", null);
                    doc.Root.Add(new XElement("Specialty", new XElement("SpecialtyName", specialtyTypeName)));
                }
                return doc.ToString();
            }
        } // SpecialtyTypeXmlString



        /// <summary>
        /// Returns true on the first Specialty found, mirroring HasActiveServiceLevel for the
        /// specialty list.
        /// </summary>
        public bool HasActiveSpecialtyType
        {
            get
            {
                if (string.IsNullOrEmpty(SpecialtyTypeList))
                    return false;

                XDocument tempDoc = XDocument.Parse(SpecialtyTypeList);

                // pull out the active specialties 
                foreach (XElement elm in tempDoc.XPathSelectElements("//DirectorySpecialty/Specialty"))
                {
                    return true;
                }
                return false;
            }
        } // HasActiveSpecialtyType



        /// <summary>
        /// Direct mail is on exactly when ServiceLevelList holds a Service named "CIMessage".
        /// Setting it rewrites the XML text rather than a separate column.
        /// </summary>
        public bool IsDirectMailEnabled
        {
            get
            {
                return IsServiceLevelEnabled("CIMessage");
            }
            set
            {
                SetServiceLevelEnabled("CIMessage", value);
            }
        }

        /// <summary>
        /// The mapping itself is delegated to PhoneNumberTypeMapper, using this entity's Context.
        /// </summary>
        public string ToSurescriptsPhoneType(Guid phoneTypeUid)
        {
            return PhoneNumberTypeMapper.ToSurescriptsPhoneType(Context, phoneTypeUid);
        }

        /// <summary>
        /// Phone1 through Phone8 each pass only their slot's PhoneTypeUid to
        /// ToSurescriptsPhoneType.
        /// </summary>
        public string Phone1ToSurescriptsPhoneType()
        {
            return ToSurescriptsPhoneType(Phone1.PhoneTypeUid);
        }

        public string Phone2ToSurescriptsPhoneType()
        {
            return ToSurescriptsPhoneType(Phone2.PhoneTypeUid);
        }

        public string Phone3ToSurescriptsPhoneType()
        {
            return ToSurescriptsPhoneType(Phone3.PhoneTypeUid);
        }

        public string Phone4ToSurescriptsPhoneType()
        {
            return ToSurescriptsPhoneType(Phone4.PhoneTypeUid);
        }

        public string Phone5ToSurescriptsPhoneType()
        {
            return ToSurescriptsPhoneType(Phone5.PhoneTypeUid);
        }

        public string Phone6ToSurescriptsPhoneType()
        {
            return ToSurescriptsPhoneType(Phone6.PhoneTypeUid);
        }

        public string Phone7ToSurescriptsPhoneType()
        {
            return ToSurescriptsPhoneType(Phone7.PhoneTypeUid);
        }

        public string Phone8ToSurescriptsPhoneType()
        {
            return ToSurescriptsPhoneType(Phone8.PhoneTypeUid);
        }

        /// <summary>
        /// Uses case-sensitive string equality on the Name attribute, so "cimessage" does not match
        /// "CIMessage".
        /// </summary>
        private bool IsServiceLevelEnabled(string service)
        {
            if (string.IsNullOrEmpty(ServiceLevelList))
                return false;

            XDocument tempDoc = XDocument.Parse(ServiceLevelList);

            // pull out the active service levels 
            foreach (XElement elm in tempDoc.XPathSelectElements("//ServiceLevel/Service"))
            {
                // these are the ones directory classifies active service types
                string serviceLevelName = XUtil.GetAttributeValue<string>(elm, "Name", null);
                if (serviceLevelName == service)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Each path checks the current state first, so setting a service to the state it already
        /// has leaves ServiceLevelList untouched.
        /// </summary>
        private void SetServiceLevelEnabled(string service, bool enabled)
        {
            if (enabled)
            {
                if (IsServiceLevelEnabled(service))
                {
                    return;
                }
                else
                {
                    // The attributes of the new element come from the service level definition
                    // record. If no definition has this name, nothing is added and the flag stays
                    // off without any error.
                    VieweRxDirectoryServiceLevel serviceLevel = new VieweRxDirectoryServiceLevelFactory(Context).FindFirst("Name = {0}", new object[] { service });
                    if (serviceLevel == null)
                        return;

                    // An empty list starts from a bare <ServiceLevel/> root, so the appended
                    // Service matches the //ServiceLevel/Service path that the readers use.
                    XDocument doc = XDocument.Parse(string.IsNullOrEmpty(ServiceLevelList) ? "<ServiceLevel/>" : ServiceLevelList);

                    doc.Root.Add(new XElement("Service",
                        new XAttribute("Name", serviceLevel.Name),
                        new XAttribute("BitValue", serviceLevel.BitValue),
                        new XAttribute("ePrescribe", serviceLevel.ePrescribe ? "1" : "0")));

                    // Assigning the re-serialized document back to the property is what records
                    // the change; doc.ToString also re-indents the stored text.
                    ServiceLevelList = doc.ToString();
                    return;
                }
            }
            else
            {
                if (IsServiceLevelEnabled(service) == false)
                    return;

                XDocument doc = XDocument.Parse(string.IsNullOrEmpty(ServiceLevelList) ? "<ServiceLevel/>" : ServiceLevelList);
                // Removes every Service with this name, so duplicate entries are all cleared in
                // one call.
                foreach (XElement elm in doc.XPathSelectElements("//ServiceLevel/Service"))
                {
                    // these are the ones directory classifies active service types
                    string serviceLevelName = XUtil.GetAttributeValue<string>(elm, "Name", null);
                    if (serviceLevelName == service)
                        elm.Remove();
                }

                ServiceLevelList = doc.ToString();
                    
            }
        }

        /// <summary>
        /// The getter's checks run in order: direct mail must be on, and DirectAddress must be
        /// non-empty; after that an address that no provider and no other organization uses counts
        /// as default whatever is stored; only then does the stored value decide. Example: two
        /// organizations share an address, and this one stores 16384, giving true, or 0, giving
        /// false.
        /// </summary>
        public bool IsDefaultLocationServiceLevel
        {
            get
            {
                if (!IsDirectMailEnabled)
                    return false;

                // If empty, then it's false
                if (String.IsNullOrEmpty(DirectAddress))
                    return false;

                // If empty, then it's true because there are no other records with this direct address
                if (new ProviderDirectoryFactory(Context).Find("DirectAddress = {0}", new object[] { DirectAddress }).Count == 0 && new OrganizationDirectoryFactory(Context).Find("DirectAddress = {0} and OrganizationDirectoryUid != {1}", new object[] { DirectAddress, OrganizationDirectoryUid }).Count == 0)
                    return true;

                // DefaultLocationServiceLevelNull carries the column's null state; a null stored
                // value with a shared address means not default.
                if (!DefaultLocationServiceLevelNull.HasValue)
                    return false;

                return DefaultLocationServiceLevel > 0;
            }
            set
            {
                // 16384 = Default Location
                // 0 = No Service Level

                DefaultLocationServiceLevel = value ? 16384 : 0;
            }
        }

        /// <summary>
        /// True only when this record is not yet default, direct mail is on, and some provider or
        /// other organization record uses the same DirectAddress. A uniquely held address already
        /// counts as default, so it returns false at the first check.
        /// </summary>
        public bool CanSetDefaultLocationServiceLevel
        {
            get
            {
                if (IsDefaultLocationServiceLevel)
                    return false;

                if (!IsDirectMailEnabled)
                    return false;

                // There are other entries with this direct address (leftover from an algorithm, someone could have manually done it, etc.)
                if (new ProviderDirectoryFactory(Context).Find("DirectAddress = {0}", new object[] { DirectAddress }).Count > 0)
                    return true;

                if (new OrganizationDirectoryFactory(Context).Find("DirectAddress = {0} and OrganizationDirectoryUid != {1}", new object[] { DirectAddress, OrganizationDirectoryUid }).Count > 0)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Reports whether the computed default status disagrees with the stored value. Example:
        /// the sole holder of an address that stores 0 computes as default, but the stored value is
        /// not 16384, so the result is true. A record storing 4 with a shared address is default
        /// because 4 &gt; 0, yet not 16384, so the result is also true.
        /// </summary>
        public bool IsUpdatedDefaultLocationServiceLevel
        {
            get
            {
                // If IsDefaultLocationServiceLevel and there is a value, it is '16384' - this record is the default location service level
                // If not IsDefaultLocationServiceLevel and there is a value, it is not '16384' (0 would mean none, 4 means ID only, etc.) so this record is no longer the default location service level
                bool isDefault = IsDefaultLocationServiceLevel;
                if (isDefault && DefaultLocationServiceLevelNull.HasValue && DefaultLocationServiceLevel == 16384)
                    return false;
                else if (!isDefault && (!DefaultLocationServiceLevelNull.HasValue || DefaultLocationServiceLevel != 16384))
                    return false;

                return true;
            }
        }
    }

    /// <summary>
    /// Adds nothing beyond passing the row and context to its generated base.
    /// </summary>
    public class OutlookSynchronized : OutlookSynchronizedBase
    {
        protected internal OutlookSynchronized( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{

		}

    }
}
