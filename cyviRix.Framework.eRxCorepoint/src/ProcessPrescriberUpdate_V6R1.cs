/*
 * Imports a downloaded prescriber and organization directory by overriding the base processor's
 * two per-record handlers. Each handler walks its list of XML elements, reads the values from
 * attributes, and normalizes phones, dates and bitmasks. It then writes one row per record through
 * a stored procedure call on the shared object context. A record that throws is logged into the
 * inherited error fields, and the loop goes on to the next record. After each batch, pending
 * object changes are saved once and a reconciliation pass runs against the PRM database. For
 * prescribers whose SPI is already linked to a local provider, a changed name or NPI is not
 * applied; a deduplicated notification message is raised instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using ApplicationServer.Interfaces;
using System.Xml.XPath;
using log4net;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using Neo.Database;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Context;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Util;
using FrameworkBO.Util.Surescripts;

namespace cyviRix.Framework.eRxCorepoint
{
    /// <summary>
    /// Only the organization and prescriber handlers and the notification helper are defined here.
    /// Construction, the error fields m_sErrorMessage and m_ErrorType, and the callers of these
    /// handlers all come from the base processor.
    /// </summary>
    public class ProcessPrescriberUpdate_V6R1 : ProcessPrescriberUpdate_V4R6
    {
        /// <summary>
        /// Holds no state of its own and passes the database context and the raw response straight
        /// to the base constructor.
        /// </summary>
        public ProcessPrescriberUpdate_V6R1(IDBContext dbContext, string prescriberResponse)
            : base(dbContext, prescriberResponse)
        {
        }

        /// <summary>
        /// Writes each organization through UpdateOrganizationDirectory_V6R1 straight away, not as
        /// tracked objects. A record that fails is added to the error message and skipped. Saving
        /// and reconciliation run after the loop even when every record failed.
        /// </summary>
        protected override void ProcessOrganizationDirectory(ObjectContext objectContext, List<XElement> organizations, ListIntegrationPartner lip, ListPhoneTypeFactory ptf)
        {
            foreach (XElement organization in organizations)
            {
                // Read outside the try block so that the catch can tag its error fragment with
                // this id.
                string orgId = organization.GetAttributeValue<string>("OrganizationID", string.Empty);

                try
                {
                    // An organization with no id is skipped without any error being recorded, so
                    // such records vanish silently from the batch.
                    if (string.IsNullOrEmpty(orgId)) continue;

                    string orgName = organization.GetAttributeValue<string>("OrganizationName", string.Empty);
                    string orgAddressLine1 = organization.GetAttributeValue<string>("AddressLine1", string.Empty);
                    string orgAddressLine2 = organization.GetAttributeValue<string>("AddressLine2", string.Empty);
                    string orgCity = organization.GetAttributeValue<string>("City", string.Empty);
                    string orgState = organization.GetAttributeValue<string>("StateProvince", string.Empty);
                    string orgZip = organization.GetAttributeValue<string>("PostalCode", string.Empty);
                    string orgCountryCode = organization.GetAttributeValue<string>("CountryCode", string.Empty);

                    List<XElement> arrPhones = null;
                    // Phone attributes carry an embedded XML string. It is parsed only when it
                    // starts with "<Phones"; any other text leaves the phone empty. Malformed XML
                    // that passes the check throws and fails the whole record.
                    string valuesXML = organization.GetAttributeValue<string>("PrimaryTelephone", string.Empty);
                    if (!string.IsNullOrEmpty(valuesXML) && valuesXML.StartsWith("<Phones"))
                        arrPhones = XElement.Parse(valuesXML).XPathSelectElements("Phone").ToList();

                    string orgPhone1 = string.Empty;
                    // Only the first Phone element's PhoneNumber is kept. For example, a primary
                    // list holding two phones yields just the first one.
                    if (arrPhones != null && arrPhones.Count() > 0)
                        orgPhone1 = arrPhones.FirstOrDefault().GetElementValue<string>("PhoneNumber", string.Empty);

                    // Cleared so that a missing or non-XML Fax falls back to empty rather than
                    // reusing the primary phone list.
                    arrPhones = null;
                    valuesXML = organization.GetAttributeValue<string>("Fax", string.Empty);
                    if (!string.IsNullOrEmpty(valuesXML) && valuesXML.StartsWith("<Phones"))
                        arrPhones = XElement.Parse(valuesXML).XPathSelectElements("Phone").ToList();

                    string orgPhone2 = string.Empty;
                    if (arrPhones != null && arrPhones.Count() > 0)
                        orgPhone2 = arrPhones.FirstOrDefault().GetElementValue<string>("PhoneNumber", string.Empty);

                    string orgEmail = organization.GetAttributeValue<string>("ElectronicMail", string.Empty);
                    string altPhoneNumbers = organization.GetAttributeValue<string>("AlternatePhoneNumbers", string.Empty);

                    // Collects the alternate numbers together with their type text, in document
                    // order. The number is passed to Add first and the type second.
                    DirectoryServicePhones dsPhones = new DirectoryServicePhones();
                    if (!string.IsNullOrEmpty(altPhoneNumbers) && altPhoneNumbers.StartsWith("<Phones"))
                    {
                        arrPhones = XElement.Parse(altPhoneNumbers).XPathSelectElements("Phone").ToList();
                        // Each Phone element becomes one entry in order, so the first alternate
                        // phone lands in slot 0.
                        for (int i = 0; i < arrPhones.Count(); i++)
                        {
                            XElement phone = arrPhones.ElementAt(i);
                            dsPhones.Add(phone.GetElementValue<string>("PhoneNumber", string.Empty),
                                            phone.GetElementValue<string>("PhoneType", string.Empty));
                        }
                    }

                    string startTimeStr = organization.GetAttributeValue<string>("ActiveStartTime", string.Empty);
                    string endTimeStr = organization.GetAttributeValue<string>("ActiveEndTime", string.Empty);
                    string serviceLevel = organization.GetAttributeValue<string>("ServiceLevel", string.Empty);
                    string lastModifiedDateStr = organization.GetAttributeValue<string>("LastModifiedDate", string.Empty);
                    string recordChange = organization.GetAttributeValue<string>("RecordChange", string.Empty);
                    string npi = organization.GetAttributeValue<string>("NPI", string.Empty);

                    string specialtyType = organization.GetAttributeValue<string>("DirectorySpecialtyName", string.Empty);
                    string directAddress = organization.GetAttributeValue<string>("DirectAddress", string.Empty);
                    string orgType = organization.GetAttributeValue<string>("OrganizationType", string.Empty);
                    string parentOrgId = organization.GetAttributeValue<string>("ParentOrganizationID", string.Empty);

                    // Builds the address XML from the lines, city, state and postal code.
                    string orgAddress = eRxMessageXML.AddressToXml(orgAddressLine1, orgAddressLine2, orgCity, orgState, orgZip);

                    // The primary phone is tagged with the Work phone type and the fax with the
                    // Fax type, using the type names from the phone type factory. An empty number
                    // gives null, which becomes DBNull below.
                    string orgPhone1XML = string.IsNullOrEmpty(orgPhone1) ? null : eRxMessageXML.PhoneToXml(orgPhone1, ptf.FindObject(SystemGuid.PhoneType_Work).Name, SystemGuid.PhoneType_Work);
                    string orgPhone2XML = string.IsNullOrEmpty(orgPhone2) ? null : eRxMessageXML.PhoneToXml(orgPhone2, ptf.FindObject(SystemGuid.PhoneType_Fax).Name, SystemGuid.PhoneType_Fax);

                    // Slots 0 through 5 of the alternate phones map to @Phone3 through @Phone8.
                    // Only these six slots are requested.
                    string phone3 = dsPhones.ToXml(0, ptf);
                    string phone4 = dsPhones.ToXml(1, ptf);
                    string phone5 = dsPhones.ToXml(2, ptf);
                    string phone6 = dsPhones.ToXml(3, ptf);
                    string phone7 = dsPhones.ToXml(4, ptf);
                    string phone8 = dsPhones.ToXml(5, ptf);

                    // check start date/time
                    if (!string.IsNullOrEmpty(startTimeStr))
                    {
                        // Rewritten as a sortable string with no time zone. Convert.ToDateTime
                        // parses with the current culture and throws on text it cannot read, which
                        // sends the record to the catch block.
                        startTimeStr = Convert.ToDateTime(startTimeStr).ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                    else
                    {
                        // A missing value becomes null, so the parameter goes as DBNull and that
                        // bound of the active window stays open.
                        startTimeStr = null;
                    }

                    // check end date/time
                    if (!string.IsNullOrEmpty(endTimeStr))
                    {
                        endTimeStr = Convert.ToDateTime(endTimeStr).ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                    else
                    {
                        endTimeStr = null;
                    }

                    // Missing bounds become MinValue and MaxValue so they never restrict the
                    // window. With neither time present, the record counts as active unless it is
                    // marked deleted.
                    DateTime activeStartTime = string.IsNullOrEmpty(startTimeStr) ? DateTime.MinValue : Convert.ToDateTime(startTimeStr);
                    DateTime activeEndTime = string.IsNullOrEmpty(endTimeStr) ? DateTime.MaxValue : Convert.ToDateTime(endTimeStr);
                    bool orgInactive = true;

                    // Active means the current UTC instant lies within start to end, both ends
                    // inclusive, and RecordChange is not "D" in any case. For example, a start of
                    // yesterday, no end and RecordChange "d" still gives inactive.
                    if (activeStartTime.Ticks <= DateTime.Now.ToUniversalTime().Ticks && activeEndTime.Ticks >= DateTime.Now.ToUniversalTime().Ticks)
                    {
                        if (string.IsNullOrEmpty(recordChange) || !recordChange.Equals("D", StringComparison.OrdinalIgnoreCase))
                            orgInactive = false;
                    }

                    // A missing LastModifiedDate is replaced by the current UTC time in the
                    // current culture's default text form. It is passed as a string in every case.
                    if (string.IsNullOrEmpty(lastModifiedDateStr))
                    {
                        lastModifiedDateStr = DateTime.UtcNow.ToString();
                    }

                    // Each organization is one stored procedure call executed immediately through
                    // the object context.
                    DbObjectContextCommand dataCmd = new DbObjectContextCommand("UpdateOrganizationDirectory_V6R1");

                    dataCmd.CommandType = CommandType.StoredProcedure;
                    dataCmd.AddParameter("@IntegrationPartnerUid", lip.IntegrationPartnerUid);
                    // Each empty value is sent as DBNull, so the procedure sees NULL instead of an
                    // empty string. The same pattern holds for the parameters that follow.
                    dataCmd.AddParameter("@OrganizationName", string.IsNullOrEmpty(orgName) ? (object)DBNull.Value : orgName);
                    dataCmd.AddParameter("@OrganizationType", string.IsNullOrEmpty(orgType) ? (object)DBNull.Value : orgType);
                    dataCmd.AddParameter("@OrganizationID", string.IsNullOrEmpty(orgId) ? (object)DBNull.Value : orgId);
                    dataCmd.AddParameter("@ParentOrganizationID", string.IsNullOrEmpty(parentOrgId) ? (object)DBNull.Value : parentOrgId);
                    dataCmd.AddParameter("@Address", string.IsNullOrEmpty(orgAddress) ? (object)DBNull.Value : orgAddress);
                    dataCmd.AddParameter("@Phone1", string.IsNullOrEmpty(orgPhone1XML) ? (object)DBNull.Value : orgPhone1XML);
                    dataCmd.AddParameter("@Phone2", string.IsNullOrEmpty(orgPhone2XML) ? (object)DBNull.Value : orgPhone2XML);
                    dataCmd.AddParameter("@Phone3", string.IsNullOrEmpty(phone3) ? (object)DBNull.Value : phone3);
                    dataCmd.AddParameter("@Phone4", string.IsNullOrEmpty(phone4) ? (object)DBNull.Value : phone4);
                    dataCmd.AddParameter("@Phone5", string.IsNullOrEmpty(phone5) ? (object)DBNull.Value : phone5);
                    dataCmd.AddParameter("@Phone6", string.IsNullOrEmpty(phone6) ? (object)DBNull.Value : phone6);
                    dataCmd.AddParameter("@Phone7", string.IsNullOrEmpty(phone7) ? (object)DBNull.Value : phone7);
                    dataCmd.AddParameter("@Phone8", string.IsNullOrEmpty(phone8) ? (object)DBNull.Value : phone8);
                    dataCmd.AddParameter("@Email", string.IsNullOrEmpty(orgEmail) ? (object)DBNull.Value : orgEmail);
                    dataCmd.AddParameter("@ActiveStartTime", string.IsNullOrEmpty(startTimeStr) ? (object)DBNull.Value : startTimeStr);
                    dataCmd.AddParameter("@ActiveEndTime", string.IsNullOrEmpty(endTimeStr) ? (object)DBNull.Value : endTimeStr);
                    dataCmd.AddParameter("@ServiceLevel", string.IsNullOrEmpty(serviceLevel) ? (object)DBNull.Value : serviceLevel);
                    dataCmd.AddParameter("@SpecialtyType", string.IsNullOrEmpty(specialtyType) ? (object)DBNull.Value : specialtyType);
                    dataCmd.AddParameter("@DirectAddress", string.IsNullOrEmpty(directAddress) ? (object)DBNull.Value : directAddress);
                    dataCmd.AddParameter("@NPI", string.IsNullOrEmpty(npi) ? (object)DBNull.Value : npi);
                    // The organization's full element XML is stored as received.
                    dataCmd.AddParameter("@DownloadXML", organization.ToString());
                    // Sends the active or inactive flag worked out from the time window and
                    // RecordChange.
                    dataCmd.AddParameter("@Inactive", orgInactive);
                    dataCmd.AddParameter("@LastModifiedDate", lastModifiedDateStr);
                    // This timeout matches the one given to SaveChanges after the loop.
                    dataCmd.Timeout = 3636;

                    objectContext.ExecuteNonQuery(dataCmd);
                }
                catch (Exception ex)
                {
                    // Errors build up across records as XML fragments carrying the id and the
                    // exception text. The exception text is inserted as is. Any single failure
                    // sets the error type to EXCEPTION for the whole batch.
                    m_sErrorMessage += "<error OrganizationID='" + orgId + "'>" + ex.Message + "</error>";
                    m_ErrorType = ProcessingErrorType.EXCEPTION;
                }
            }

            // Commits any pending object changes in this context once, after the whole batch.
            if (objectContext.HasChanges)
                objectContext.SaveChanges(true, 3636, null, null);

            //Reconcile OrganizationDirectory
            global::FrameworkBO.Util.Surescripts.ReconcileOrganizationDirectory reconcile = new global::FrameworkBO.Util.Surescripts.ReconcileOrganizationDirectory(SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid);
            // Reconciles the organization directory for the fixed integration partner against the
            // current master PRM database. It runs regardless of how many records failed.
            reconcile.Reconcile(PRMServerContext.CurrentMaster.PrmDatabase);
        }

        /// <summary>
        /// Follows the same shape as the organization handler, with three additions. It sums
        /// service-level and specialty bitmasks, keeps the stored name and NPI for SPIs already
        /// linked to a local provider, and runs a clinic-name update on Sundays.
        /// </summary>
        protected override void ProcessPrescriberDirectory(ObjectContext objectContext, List<XElement> prescribers, ListIntegrationPartner lip, ListPhoneTypeFactory ptf)
        {
            foreach (XElement prescriber in prescribers)
            {
                // Read outside the try block so that any error fragment carries the SPI.
                string provSPI = prescriber.GetAttributeValue<string>("SPI", string.Empty);

                try
                {
                    // A record whose SPI IsNumeric rejects is skipped without an error entry.
                    if (!provSPI.IsNumeric()) continue;

                    string deaNumber = prescriber.GetAttributeValue<string>("DEANumber", string.Empty);
                    string licenseNumber = prescriber.GetAttributeValue<string>("StateLicenseNumber", string.Empty);
                    string specialty = prescriber.GetAttributeValue<string>("Specialty", string.Empty);
                    string prefix = prescriber.GetAttributeValue<string>("Prefix", string.Empty);
                    string lastName = prescriber.GetAttributeValue<string>("LastName", string.Empty);
                    string firstName = prescriber.GetAttributeValue<string>("FirstName", string.Empty);
                    string middleName = prescriber.GetAttributeValue<string>("MiddleName", string.Empty);
                    string suffix = prescriber.GetAttributeValue<string>("Suffix", string.Empty);
                    string businessName = prescriber.GetAttributeValue<string>("BusinessName", string.Empty);
                    string addressLine1 = prescriber.GetAttributeValue<string>("AddressLine1", string.Empty);
                    string addressLine2 = prescriber.GetAttributeValue<string>("AddressLine2", string.Empty);
                    string city = prescriber.GetAttributeValue<string>("City", string.Empty);
                    string state = prescriber.GetAttributeValue<string>("StateProvince", string.Empty);
                    string zip = prescriber.GetAttributeValue<string>("PostalCode", string.Empty);
                    string countryCode = prescriber.GetAttributeValue<string>("CountryCode", string.Empty);

                    List<XElement> arrPhones = null;
                    // Primary phone and fax handling is the same as for organizations: the value
                    // must start with "<Phones", and only the first Phone element is used.
                    string valuesXML = prescriber.GetAttributeValue<string>("PrimaryTelephone", string.Empty);
                    if (!string.IsNullOrEmpty(valuesXML) && valuesXML.StartsWith("<Phones"))
                        arrPhones = XElement.Parse(valuesXML).XPathSelectElements("Phone").ToList();

                    string phone1 = string.Empty;
                    if (arrPhones != null && arrPhones.Count() > 0)
                        phone1 = arrPhones.FirstOrDefault().GetElementValue<string>("PhoneNumber", string.Empty);

                    arrPhones = null;
                    valuesXML = prescriber.GetAttributeValue<string>("Fax", string.Empty);
                    if (!string.IsNullOrEmpty(valuesXML) && valuesXML.StartsWith("<Phones"))
                        arrPhones = XElement.Parse(valuesXML).XPathSelectElements("Phone").ToList();

                    string phone2 = string.Empty;
                    if (arrPhones != null && arrPhones.Count() > 0)
                        phone2 = arrPhones.FirstOrDefault().GetElementValue<string>("PhoneNumber", string.Empty);

                    string email = prescriber.GetAttributeValue<string>("ElectronicMail", string.Empty);
                    string altPhoneNumbers = prescriber.GetAttributeValue<string>("AlternatePhoneNumbers", string.Empty);

                    DirectoryServicePhones dsPhones = new DirectoryServicePhones();
                    if (!string.IsNullOrEmpty(altPhoneNumbers) && altPhoneNumbers.StartsWith("<Phones"))
                    {
                        arrPhones = XElement.Parse(altPhoneNumbers).XPathSelectElements("Phone").ToList();
                        for (int i = 0; i < arrPhones.Count(); i++)
                        {
                            XElement phone = arrPhones.ElementAt(i);
                            dsPhones.Add(phone.GetElementValue<string>("PhoneNumber", string.Empty),
                                            phone.GetElementValue<string>("PhoneType", string.Empty));
                        }
                    }

                    string startTimeStr = prescriber.GetAttributeValue<string>("ActiveStartTime", string.Empty);
                    string endTimeStr = prescriber.GetAttributeValue<string>("ActiveEndTime", string.Empty);

                    // Set once any Service element exists, whatever its ePrescribe value. It gates
                    // the active status further down.
                    bool portal = false;
                    Int64 serviceLevelInt = 0;
                    string serviceLevel = prescriber.GetAttributeValue<string>("ServiceLevel", string.Empty);
                    // ServiceLevel is parsed as XML without the "<Phones"-style prefix check.
                    // Non-XML text throws and fails the record.
                    if (!string.IsNullOrEmpty(serviceLevel))
                    {
                        List<XElement> arrService = XElement.Parse(serviceLevel).XPathSelectElements("Service").ToList();
                        for (int i = 0; i < arrService.Count(); i++)
                        {
                            portal = true;
                            XElement service = arrService.ElementAt(i);
                            // Only services whose ePrescribe is above 0 add their BitValue, and
                            // values are added arithmetically, not OR-ed. For example, BitValue 1
                            // and 4, both with ePrescribe 1, give 5. If the 4 has ePrescribe 0,
                            // the result is 1.
                            if (service.GetAttributeValue<int>("ePrescribe", 0) > 0)
                            {
                                serviceLevelInt += service.GetAttributeValue<int>("BitValue", 0);
                            }
                        }
                    }

                    string lastModifiedDateStr = prescriber.GetAttributeValue<string>("LastModifiedDate", string.Empty);
                    string recordChange = prescriber.GetAttributeValue<string>("RecordChange", string.Empty);
                    string npi = prescriber.GetAttributeValue<string>("NPI", string.Empty);

                    Int64 specialtyTypeInt = 0;
                    string specialtyType = prescriber.GetAttributeValue<string>("DirectorySpecialtyName", string.Empty);
                    // Every Specialty element adds its BitValue with no filter. For example,
                    // specialties with BitValue 2 and 8 give 10.
                    if (!string.IsNullOrEmpty(specialtyType))
                    {
                        List<XElement> arrSpecialty = XElement.Parse(specialtyType).XPathSelectElements("Specialty").ToList();
                        for (int i = 0; i < arrSpecialty.Count(); i++)
                        {
                            XElement specialtycode = arrSpecialty.ElementAt(i);
                            specialtyTypeInt += specialtycode.GetAttributeValue<int>("BitValue", 0);
                        }
                    }

                    // Several identifiers are fixed locally to empty or null, so this path always
                    // sends NULL for them.
                    string fileID = string.Empty;

                    string medicareNumber = prescriber.GetAttributeValue<string>("MedicareNumber", string.Empty);
                    string medicaidNumber = prescriber.GetAttributeValue<string>("MedicaidNumber", string.Empty);
                    string dentistLicenseNumber = string.Empty;
                    string upinNumber = prescriber.GetAttributeValue<string>("UPIN", string.Empty);
                    string pponumber = string.Empty;
                    string ssn = string.Empty;
                    string priorAuthorization = string.Empty;
                    string mutuallyDefined = prescriber.GetAttributeValue<string>("MutuallyDefined", string.Empty);
                    string honorificsTitle = string.Empty;
                    string data2000WaiverID = prescriber.GetAttributeValue<string>("Data2000WaiverID", string.Empty);
                    string stateControlNo = prescriber.GetAttributeValue<string>("StateControlSubstanceNumber", string.Empty);
                    // The CertificateToPrescribe attribute is held in deaSuffix and sent as
                    // @CertificateToPrescribe.
                    string deaSuffix = prescriber.GetAttributeValue<string>("CertificateToPrescribe", string.Empty);
                    string hin = prescriber.GetAttributeValue<string>("HIN", string.Empty);
                    string remsHealthcareProviderEnrollmentID = prescriber.GetAttributeValue<string>("REMSHealthcareProviderEnrollmentID", string.Empty);

                    string directAddress = prescriber.GetAttributeValue<string>("DirectAddress", string.Empty);
                    string portalID = string.Empty;
                    string accountID = string.Empty;
                    string backupPortalID = string.Empty;
                    string faxPortalName = string.Empty;
                    string specialtyQualifier = string.Empty;
                    int? defaultLocationServiceLevel = null;
                    string testFlag = null;
                    string inStoreNCPDPID = null;
                    // Carries the organization id the prescriber belongs to, tying the record to
                    // the organization directory.
                    string organizationId = prescriber.GetAttributeValue<string>("OrganizationID", string.Empty);


                    string address = eRxMessageXML.AddressToXml(addressLine1, addressLine2, city, state, zip);

                    string phone1XML = string.IsNullOrEmpty(phone1) ? null : eRxMessageXML.PhoneToXml(phone1, ptf.FindObject(SystemGuid.PhoneType_Work).Name, SystemGuid.PhoneType_Work);
                    string phone2XML = string.IsNullOrEmpty(phone2) ? null : eRxMessageXML.PhoneToXml(phone2, ptf.FindObject(SystemGuid.PhoneType_Fax).Name, SystemGuid.PhoneType_Fax);

                    string phone3 = dsPhones.ToXml(0, ptf);
                    string phone4 = dsPhones.ToXml(1, ptf);
                    string phone5 = dsPhones.ToXml(2, ptf);
                    string phone6 = dsPhones.ToXml(3, ptf);
                    string phone7 = dsPhones.ToXml(4, ptf);
                    string phone8 = dsPhones.ToXml(5, ptf);

                    if (!string.IsNullOrEmpty(startTimeStr))
                    {
                        startTimeStr = Convert.ToDateTime(startTimeStr).ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                    else
                    {
                        startTimeStr = null;
                    }

                    if (!string.IsNullOrEmpty(endTimeStr))
                    {
                        endTimeStr = Convert.ToDateTime(endTimeStr).ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                    else
                    {
                        endTimeStr = null;
                    }

                    DateTime activeStartTime = string.IsNullOrEmpty(startTimeStr) ? DateTime.MinValue : Convert.ToDateTime(startTimeStr);
                    DateTime activeEndTime = string.IsNullOrEmpty(endTimeStr) ? DateTime.MaxValue : Convert.ToDateTime(endTimeStr);
                    bool providerInactive = true;

                    // Without a Service element the provider stays inactive, even when the time
                    // window is current. With services present, the same window and RecordChange
                    // test as for organizations applies.
                    if (portal)
                    {
                        if (activeStartTime.Ticks <= DateTime.Now.ToUniversalTime().Ticks && activeEndTime.Ticks >= DateTime.Now.ToUniversalTime().Ticks)
                        {
                            if (string.IsNullOrEmpty(recordChange) || !recordChange.Equals("D", StringComparison.OrdinalIgnoreCase))
                                providerInactive = false;
                        }
                    }

                    if (string.IsNullOrEmpty(lastModifiedDateStr))
                    {
                        lastModifiedDateStr = DateTime.UtcNow.ToString();
                    }

                    #region ProviderDirectoryUpdateMessage
                    //Look For Existing Object With Matching SPI
                    //This object cannot be Import/Update if PRM Context Can Match First name, last name and NPI
                    List<ProviderDirectory> providerLIst = new ProviderDirectoryFactory(objectContext).Find("SPI = {0}", provSPI).ToList();

                    // With more than one matching row, later rows are compared against values
                    // already overwritten by earlier ones.
                    foreach (ProviderDirectory provDir in providerLIst)
                    {
                        // Only rows linked to a local provider are checked. Unlinked rows let the
                        // incoming identity through unchanged.
                        if (provDir.ProviderUid != Guid.Empty)
                        {
                            // When an EPCS record exists, its names are the accepted alternative;
                            // otherwise the provider's Person names are used.
                            if (provDir.Provider.ProviderEPCSProvider != null)
                            {
                                // Comparison ignores case. A name field matches if it equals
                                // either the directory value or the EPCS value, but the NPI must
                                // equal the directory NPI. For example, incoming "Ann" against
                                // directory "Anne" and EPCS "ann" still counts as a match.
                                if ((firstName?.ToLower() != provDir.FirstName?.ToLower() && firstName?.ToLower() != provDir.Provider.ProviderEPCSProvider.FirstName.ToLower())
                                 || (lastName?.ToLower() != provDir.LastName?.ToLower() && lastName?.ToLower() != provDir.Provider.ProviderEPCSProvider.LastName.ToLower())
                                 || npi?.ToLower() != provDir.NPI?.ToLower())
                                {
                                    //Send system message for change not imported 
                                    SendProviderDirectoryUpdateMessage(provDir, firstName, lastName, npi);
                                    //Check SPI Updating the Previous record
                                    firstName = provDir.FirstName;
                                    // The incoming first name, last name and NPI are replaced with
                                    // the stored ones, so the procedure keeps the existing
                                    // identity. Other fields still come from the download.
                                    lastName = provDir.LastName;
                                    npi = provDir.NPI;
                                }                                
                            }
                            else
                            {
                                // Same rule as the EPCS branch, with the provider's Person names
                                // as the accepted alternative.
                                if ((firstName?.ToLower() != provDir.FirstName?.ToLower() && firstName?.ToLower() != provDir.Provider.Person.FirstName.ToLower())
                                 || (lastName?.ToLower() != provDir.LastName?.ToLower() && lastName?.ToLower() != provDir.Provider.Person.LastName.ToLower())
                                 || npi?.ToLower() != provDir.NPI?.ToLower())
                                {
                                    //Send system message for change not imported 
                                    SendProviderDirectoryUpdateMessage(provDir, firstName, lastName, npi);
                                    //Check SPI Updating the Previous record
                                    firstName = provDir.FirstName;
                                    // As in the EPCS branch, the stored values take the place of
                                    // the incoming ones.
                                    lastName = provDir.LastName;
                                    npi = provDir.NPI;
                                }
                            }
                        }
                    }
                    #endregion

                    // Each prescriber is one stored procedure call, keyed by SPI and executed
                    // immediately.
                    DbObjectContextCommand dataCmd = new DbObjectContextCommand("UpdateProviderDirectory_V6R1");
                    dataCmd.CommandType = CommandType.StoredProcedure;
                    dataCmd.AddParameter("@SPI", provSPI);
                    dataCmd.AddParameter("@PortalID", string.IsNullOrEmpty(portalID) ? (object)DBNull.Value : portalID);
                    dataCmd.AddParameter("@AccountID", string.IsNullOrEmpty(accountID) ? (object)DBNull.Value : accountID);
                    dataCmd.AddParameter("@BackupPortalID", string.IsNullOrEmpty(backupPortalID) ? (object)DBNull.Value : backupPortalID);
                    dataCmd.AddParameter("@FaxPortalName", string.IsNullOrEmpty(faxPortalName) ? (object)DBNull.Value : faxPortalName);
                    // The summed service bitmask goes here, and the raw Service XML goes
                    // separately in @ServiceLevelList.
                    dataCmd.AddParameter("@ServiceLevelInt", serviceLevelInt);
                    dataCmd.AddParameter("@DefaultLocationServiceLevel", defaultLocationServiceLevel.HasValue ? (object)defaultLocationServiceLevel.Value : DBNull.Value);
                    dataCmd.AddParameter("@ActiveStartTime", string.IsNullOrEmpty(startTimeStr) ? (object)DBNull.Value : startTimeStr);
                    dataCmd.AddParameter("@ActiveEndTime", string.IsNullOrEmpty(endTimeStr) ? (object)DBNull.Value : endTimeStr);
                    dataCmd.AddParameter("@Testflag", string.IsNullOrEmpty(testFlag) ? (object)DBNull.Value : testFlag);
                    dataCmd.AddParameter("@SpecialtyTypeInt", specialtyTypeInt);
                    dataCmd.AddParameter("@InStoreNCPDPID", string.IsNullOrEmpty(inStoreNCPDPID) ? (object)DBNull.Value : inStoreNCPDPID);
                    dataCmd.AddParameter("@FileID", string.IsNullOrEmpty(fileID) ? (object)DBNull.Value : fileID);
                    dataCmd.AddParameter("@StateLicenseNumber", string.IsNullOrEmpty(licenseNumber) ? (object)DBNull.Value : licenseNumber);
                    dataCmd.AddParameter("@MedicareNumber", string.IsNullOrEmpty(medicareNumber) ? (object)DBNull.Value : medicareNumber);
                    dataCmd.AddParameter("@MedicaidNumber", string.IsNullOrEmpty(medicaidNumber) ? (object)DBNull.Value : medicaidNumber);
                    dataCmd.AddParameter("@DentistLicenseNumber", string.IsNullOrEmpty(dentistLicenseNumber) ? (object)DBNull.Value : dentistLicenseNumber);
                    dataCmd.AddParameter("@UPIN", string.IsNullOrEmpty(upinNumber) ? (object)DBNull.Value : upinNumber);
                    dataCmd.AddParameter("@PPONumber", string.IsNullOrEmpty(pponumber) ? (object)DBNull.Value : pponumber);
                    dataCmd.AddParameter("@DEANumber", string.IsNullOrEmpty(deaNumber) ? (object)DBNull.Value : deaNumber);
                    dataCmd.AddParameter("@SocialSecurity", string.IsNullOrEmpty(ssn) ? (object)DBNull.Value : ssn);
                    dataCmd.AddParameter("@NPI", string.IsNullOrEmpty(npi) ? (object)DBNull.Value : npi);
                    dataCmd.AddParameter("@PriorAuthorization", string.IsNullOrEmpty(priorAuthorization) ? (object)DBNull.Value : priorAuthorization);
                    dataCmd.AddParameter("@MutuallyDefined", string.IsNullOrEmpty(mutuallyDefined) ? (object)DBNull.Value : mutuallyDefined);
                    dataCmd.AddParameter("@HIN", string.IsNullOrEmpty(hin) ? (object)DBNull.Value : hin);
                    dataCmd.AddParameter("@CertificateToPrescribe", string.IsNullOrEmpty(deaSuffix) ? (object)DBNull.Value : deaSuffix);
                    dataCmd.AddParameter("@Data2000WaiverID", string.IsNullOrEmpty(data2000WaiverID) ? (object)DBNull.Value : data2000WaiverID);
                    dataCmd.AddParameter("@REMSHealthcareProviderEnrollmentID", string.IsNullOrEmpty(remsHealthcareProviderEnrollmentID) ? (object)DBNull.Value : remsHealthcareProviderEnrollmentID);
                    dataCmd.AddParameter("@StateControlSubstanceNumber", string.IsNullOrEmpty(stateControlNo) ? (object)DBNull.Value : stateControlNo);
                    dataCmd.AddParameter("@ClinicName", string.IsNullOrEmpty(businessName) ? (object)DBNull.Value : businessName);
                    dataCmd.AddParameter("@LastName", string.IsNullOrEmpty(lastName) ? (object)DBNull.Value : lastName);
                    dataCmd.AddParameter("@FirstName", string.IsNullOrEmpty(firstName) ? (object)DBNull.Value : firstName);
                    dataCmd.AddParameter("@MiddleName", string.IsNullOrEmpty(middleName) ? (object)DBNull.Value : middleName);
                    dataCmd.AddParameter("@Suffix", string.IsNullOrEmpty(suffix) ? (object)DBNull.Value : suffix);
                    dataCmd.AddParameter("@Prefix", string.IsNullOrEmpty(prefix) ? (object)DBNull.Value : prefix);
                    dataCmd.AddParameter("@SpecialtyQualifier", string.IsNullOrEmpty(specialtyQualifier) ? (object)DBNull.Value : specialtyQualifier);
                    dataCmd.AddParameter("@SpecialtyCode", string.IsNullOrEmpty(specialty) ? (object)DBNull.Value : specialty);
                    dataCmd.AddParameter("@Address", string.IsNullOrEmpty(address) ? (object)DBNull.Value : address);
                    dataCmd.AddParameter("@Email", string.IsNullOrEmpty(email) ? (object)DBNull.Value : email);
                    dataCmd.AddParameter("@Phone1", string.IsNullOrEmpty(phone1XML) ? (object)DBNull.Value : phone1XML);
                    dataCmd.AddParameter("@Phone2", string.IsNullOrEmpty(phone2XML) ? (object)DBNull.Value : phone2XML);
                    dataCmd.AddParameter("@Phone3", string.IsNullOrEmpty(phone3) ? (object)DBNull.Value : phone3);
                    dataCmd.AddParameter("@Phone4", string.IsNullOrEmpty(phone4) ? (object)DBNull.Value : phone4);
                    dataCmd.AddParameter("@Phone5", string.IsNullOrEmpty(phone5) ? (object)DBNull.Value : phone5);
                    dataCmd.AddParameter("@Phone6", string.IsNullOrEmpty(phone6) ? (object)DBNull.Value : phone6);
                    dataCmd.AddParameter("@Phone7", string.IsNullOrEmpty(phone7) ? (object)DBNull.Value : phone7);
                    dataCmd.AddParameter("@Phone8", string.IsNullOrEmpty(phone8) ? (object)DBNull.Value : phone8);
                    // Always sent as NULL from this path.
                    dataCmd.AddParameter("@DEAAuthorizingName", DBNull.Value);
                    // The integration partner uid is passed as the clearinghouse uid.
                    dataCmd.AddParameter("@PharmacyClearinghouseUid", lip.IntegrationPartnerUid);
                    dataCmd.AddParameter("@Inactive", providerInactive);
                    dataCmd.AddParameter("@LastModifiedDate", lastModifiedDateStr);
                    // The raw service and specialty XML are kept alongside the summed integers.
                    dataCmd.AddParameter("@ServiceLevelList", string.IsNullOrEmpty(serviceLevel) ? (object)DBNull.Value : serviceLevel);
                    dataCmd.AddParameter("@SpecialtyTypeList", string.IsNullOrEmpty(specialtyType) ? (object)DBNull.Value : specialtyType);
                    dataCmd.AddParameter("@DirectAddress", string.IsNullOrEmpty(directAddress) ? (object)DBNull.Value : directAddress);
                    dataCmd.AddParameter("@OrganizationID", string.IsNullOrEmpty(organizationId) ? (object)DBNull.Value : organizationId);
                    // The prescriber's full element XML is stored as received.
                    dataCmd.AddParameter("@DownloadXML", prescriber.ToString());
                    dataCmd.Timeout = 3636;

                    objectContext.ExecuteNonQuery(dataCmd);
                }
                catch (Exception ex)
                {
                    // Adds an error fragment tagged with the SPI and marks the batch as EXCEPTION;
                    // the loop then moves on.
                    m_sErrorMessage += "<error SPI='" + provSPI + "'>" + ex.Message + "</error>";
                    m_ErrorType = ProcessingErrorType.EXCEPTION;
                }
            }

            // Commits pending object changes once. Notification messages are created in a
            // directory record's context by SendProviderDirectoryUpdateMessage, which does not
            // save them itself.
            if (objectContext.HasChanges)
                objectContext.SaveChanges(true, 3636, null, null);

            //Reconcile ProviderDirectory Organization
            global::FrameworkBO.Util.Surescripts.ReconcileProviderDirectory reconcile = new global::FrameworkBO.Util.Surescripts.ReconcileProviderDirectory(SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid);
            // Reconciles the provider directory for the fixed integration partner. It runs even
            // when records failed.
            reconcile.Reconcile(PRMServerContext.CurrentMaster.PrmDatabase);

            // Uses the local day of the week, so every run that happens on a Sunday triggers the
            // clinic-name update.
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                //**********************************
                //** Update Clinic Name, once in a week
                //**********************************
                UpdateClinicNameSurescriptsV6.CallUpdateClinicName(PRMServerContext.CurrentMaster.PrmDatabase.DBContextString);
            }
        }

        #region Send SystemMessage when provider directory is not updated
        /// <summary>
        /// Builds a notification that an external name or NPI change was not applied. It skips
        /// creating one when the newest message for this SPI already holds identical text. Any
        /// message is only created in the record's context, not saved.
        /// </summary>
        public void SendProviderDirectoryUpdateMessage(ProviderDirectory pd, string ssFirstName, string ssLastName, string ssNPI)
        {
            // The header names the person and ends with the "SPI: n" text that the duplicate
            // lookup searches for.
            string strHeader = string.Format("Provider Directory change not imported for {0} {1} (SPI: {2})"
                                                , pd.Provider.Person.FirstName
                                                , pd.Provider.Person.LastName
                                                , pd.SPI );

            // The body sets the stored directory name and NPI against the incoming values, so any
            // change in the incoming data gives a different text.
            string strNotification = string.Format("External Provider Directory was updated for Name/NPI\nPRM: {0} {1} (NPI: {2})"
                                                + "\nExternal: {3} {4} (NPI: {5})"
                                                , pd.FirstName
                                                , pd.LastName
                                                , pd.NPI
                                                , ssFirstName
                                                , ssLastName
                                                , ssNPI);


            //Check if the same message was sent before, if yes then return
            DynamicQualifier qual = new DynamicQualifier();
            // Restricts the lookup to messages with this type and subtype.
            qual.AppendCondition("MessageTypeUid", Guid.Parse("02B4F2FD-F195-46FC-A0C8-83DDECF56BBF"));
            qual.AppendCondition("MessageSubTypeUid", Guid.Parse("DE84E2A3-3ADA-4D99-885C-F559C7FA47ED"));
            // Matches on header text containing the SPI, because the message stores no SPI field
            // of its own.
            qual.AppendConditionLike("Header", string.Format("SPI: {0}",pd.SPI), true, true);

            FetchSpecification<Message> fetchSpec;
            IEntityObjectList<Message> list;

            fetchSpec = new FetchSpecification<Message>(pd.Context);
            fetchSpec.Qualifier = qual.Qualifer;
            // Only the newest matching message is compared. For example, a change sequence A, B, A
            // raises three messages, since A is compared against B.
            fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("CreatedDateTime", SortDirection.Descending) };
            fetchSpec.FetchLimit = 1;
            list = fetchSpec.GetObjects(false);

            if (list.Count > 0)
            {
                // A newest message that is not a system notification casts to null, so a new
                // message is created.
                Message_System_Notification prevMessage = list[0] as Message_System_Notification;
                if ((prevMessage != null) && prevMessage.MessageDataXML.Notification == (strNotification))
                {
                    return;
                }
            }

            // Created in the directory record's context, where it stays pending until that context
            // is saved.
            Message_System_Notification message = pd.Context.CreateObject<Message_System_Notification>();
            message.MessageSubTypeUid = Guid.Parse("DE84E2A3-3ADA-4D99-885C-F559C7FA47ED");
            message.Header = strHeader;
            message.MessageDataXML.NotificationType = MessageSystemNotificationData.NotificationTypeEnum.INFORMATION;
            message.MessageDataXML.Notification = strNotification;
            // Assigned to the linked provider with the flag set to true, and to the clinical
            // administrators group with the flag set to false.
            message.AddAssignedToUserOrGroup(pd.ProviderUid, true);
            message.AddAssignedToUserOrGroup(SystemGuid.USERGROUP_CLINICALADMINISTRATORS, false);
        }
        #endregion
    }
}
