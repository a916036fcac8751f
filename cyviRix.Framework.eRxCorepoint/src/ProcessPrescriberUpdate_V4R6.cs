/*
 * Reads an XML directory response, unpacks it, and writes each Organization and Prescriber record
 * to the database through the UpdateOrganizationDirectory and UpdateProviderDirectory stored
 * procedures. ProcessInboundMessage opens one ObjectContext, gets the integration partner and
 * loads the phone types, then passes organizations (sorted by ParentOrganizationID) and then
 * prescribers to their directory methods. If either list was non-empty, it finishes with a sender
 * direct-address reconciliation. Each directory method turns a record's attributes into procedure
 * parameters, derives an Inactive flag from the active window and RecordChange, saves pending
 * changes and runs a reconcile pass. A failing record does not stop the batch: its message is
 * appended to m_sErrorMessage and ErrorType becomes Internal, while ProcessInboundMessage still
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Util;
using System.Xml.Linq;
using System.Xml.XPath;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using Neo.Core;
using Neo.Database;
using System.Data;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Context;

namespace cyviRix.Framework.eRxCorepoint
{
    /// <summary>
    /// One instance handles one response. Construct it with the XML text, call
    /// ProcessInboundMessage, then read ErrorType and getErrorMessage to learn whether any record
    /// failed, and call Dispose when finished.
    /// </summary>
    public class ProcessPrescriberUpdate_V4R6 : IeRxProcessInbound, IDisposable
    {
        /// <summary>
        /// Supplies the ObjectContext opened in ProcessInboundMessage. Dispose does not clear it.
        /// </summary>
        protected IDBContext _dbContext;
        /// <summary>
        /// Root of the response, parsed once in the constructor. Dispose sets it to null, so
        /// calling ProcessInboundMessage after Dispose hands null to eRxCorepointUtil.Unzip.
        /// </summary>
        protected XElement _prescriberResponseElement;
        /// <summary>
        /// Backing field for the eRxOutbound property. The processing code here neither reads nor
        /// writes it.
        /// </summary>
        protected IEntityObject m_erxOutbound = null;
        /// <summary>
        /// Starts empty and is only ever appended to, one error fragment per failed record across
        /// both directory methods. Nothing resets it, so a second ProcessInboundMessage call on the
        /// same instance adds to the earlier text.
        /// </summary>
        protected string m_sErrorMessage;
        /// <summary>
        /// Starts as None and becomes Internal on the first failed record. No code here sets it
        /// back.
        /// </summary>
        protected ProcessingErrorType m_ErrorType;

        protected formatting m_oFormat;

        /// <summary>
        /// XElement.Parse throws on malformed XML, so a bad response fails here and no instance is
        /// created.
        /// </summary>
        public ProcessPrescriberUpdate_V4R6(IDBContext dbContext, string prescriberResponse)
        {
            _dbContext = dbContext;
            _prescriberResponseElement = XElement.Parse(prescriberResponse);
            m_erxOutbound = null;
            m_sErrorMessage = string.Empty;
            m_ErrorType = ProcessingErrorType.None;
            m_oFormat = new formatting();
        }

        /// <summary>
        /// Read this after ProcessInboundMessage: Internal means at least one organization or
        /// prescriber record threw while being processed.
        /// </summary>
        public ProcessingErrorType ErrorType
        {
            get { return m_ErrorType; }
        }

        /// <summary>
        /// Per-record failures are caught inside the directory methods, but there is no catch here,
        /// only a finally. Exceptions from the partner lookup, phone type loading, Unzip,
        /// SaveChanges or the reconcile calls therefore propagate to the caller.
        /// </summary>
        public bool ProcessInboundMessage()
        {
            // One context covers both directory methods and the final reconciliation. It is
            // disposed when the using block ends, whether the work finishes or throws.
            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                ListIntegrationPartner LIP;
                ListPhoneTypeFactory ptf;
                List<XElement> errorMessages;
                List<XElement> prescribers;
                List<XElement> organizations;

                try
                {
                    // Its IntegrationPartnerUid is sent with every stored-procedure call, as
                    // @IntegrationPartnerUid for organizations and @PharmacyClearinghouseUid for
                    // prescribers.
                    LIP = eRxCorepointUtil.GeteRxServiceIntegrationPartner(objectContext);
                    // The phone types are loaded once here, before any record is processed. Both
                    // directory methods look up the work and fax types through this factory.
                    ptf = new ListPhoneTypeFactory(objectContext);
                    ptf.FindAllObjects();

                    // Despite its name, this flag is set when either the organization list or the
                    // prescriber list is non-empty. It decides whether the direct-address
                    // reconciliation runs.
                    bool processsOrganization = false;

                    //unzip data
                    errorMessages = eRxCorepointUtil.Unzip(_prescriberResponseElement, String.Empty, true);

                    // Unzip returns the unpacked directory elements, whatever the variable name
                    // says. Only elements named Organization or Prescriber are used; other names
                    // are ignored. A null or empty result does nothing and skips the
                    // reconciliation.
                    if (errorMessages != null && errorMessages.Count() > 0)
                    {
                        // A missing ParentOrganizationID defaults to "", which sorts ahead of any
                        // non-empty ID. Organizations without a parent are therefore sent to the
                        // database before those that name one.
                        organizations = errorMessages.Where(s => s.Name.LocalName.Equals("Organization")).OrderBy(s => s.GetAttributeValue<string>("ParentOrganizationID", "")).ToList();
                        if (organizations != null && organizations.Count() > 0)
                        {
                            // Organizations are processed before prescribers. Each call saves and
                            // reconciles on its own before the next one starts.
                            ProcessOrganizationDirectory(objectContext, organizations, LIP, ptf);
                            processsOrganization = true;
                        }

                        prescribers = errorMessages.Where(s => s.Name.LocalName.Equals("Prescriber")).ToList();
                        if (prescribers != null && prescribers.Count() > 0)
                        {
                            // Prescribers follow organizations in the same context, so their
                            // stored-procedure calls run after every organization call has
                            // finished.
                            ProcessPrescriberDirectory(objectContext, prescribers, LIP, ptf);
                            processsOrganization = true;
                        }

                        if (processsOrganization)
						{
                            // Runs once, after both lists, on the same context, and only if at
                            // least one list had entries.
                            global::FrameworkBO.Util.Surescripts.ReconcileProviderDirectory.ReconcileRelSenderDirectAddress(objectContext);
						}

                    }
                }
                finally
                {
                    // Runs on success and on a propagating exception alike. It only clears local
                    // references.
                    prescribers = null;
                    errorMessages = null;
                    ptf = null;
                    LIP = null;
                }
            }


            // The result is always true when the method returns normally. Record-level failures
            // show only through ErrorType and getErrorMessage.
            return true;
        }


        /// <summary>
        /// Returns the concatenated error fragments, for example "&lt;error
        /// SPI='123'&gt;msg&lt;/error&gt;&lt;error OrganizationID='9'&gt;msg&lt;/error&gt;", or an
        /// empty string if no record failed.
        /// </summary>
        public string getErrorMessage()
        {
            return m_sErrorMessage;
        }

        /// <summary>
        /// Returns a fixed request-type code for this processor.
        /// </summary>
        public string getRequestType()
        {
            return "PRVBRD";
        }

        /// <summary>
        /// Pass-through holder for an outbound entity set by the caller.
        /// </summary>
        public IEntityObject eRxOutbound
        {
            get { return m_erxOutbound; }
            set { m_erxOutbound = value; }
        }
        /// <summary>
        /// For each prescriber, builds one UpdateProviderDirectory call and runs it immediately.
        /// After the loop it saves pending context changes and runs a provider reconcile pass. It
        /// is virtual, so a subclass can replace the whole per-record mapping.
        /// </summary>
        protected virtual void ProcessPrescriberDirectory(ObjectContext objectContext, List<XElement> prescribers, ListIntegrationPartner lip, ListPhoneTypeFactory ptf)
        {
            string SPI;
            string DEA;
            string StateLicenseNumber;
            string SpecialtyCodePrimary;
            string PrefixName;
            string LastName;
            string FirstName;
            string MiddleName;
            string SuffixName;
            string ClinicName;
            string AddressLine1;
            string AddressLine2;
            string City;
            string State;
            string Zip;
            string PhonePrimary;
            string Fax;
            string Email;
            string AlternatePhoneNumbers;
            DirectoryServicePhones EPhones;

            string ActiveStartTime;
            string ActiveEndTime;
            bool processServiceLevel;
            Int64 ServiceLevelInt;
            string ServiceLevelList;

            string LastModifiedDate;
            string RecordChange;

            string NPI;
            Int64 SpecialtyTypeInt;
            string SpecialtyTypeList;

            string FileID;
            string MedicareNumber;
            string MedicaidNumber;
            string DentistLicenseNumber;
            string UPIN;
            string PPONumber;
            string SocialSecurity;
            string PriorAuthorization;
            string MutuallyDefined;
            string InStoreNCPDPID;
            string DirectAddress;
            string OrganizationID;

            string SpecialtyQualifier;

            // These locals are reset to null for every record. Nothing in this method assigns
            // other values, so their parameters always go to the procedure as DBNull.
            string PortalID = null;
            string AccountID = null;
            string BackupPortalID = null;
            string FaxPortalName = null;
            int? DefaultLocationServiceLevel = null;
            string Testflag = null;
            string DEAAuthorizingName = null;
            string Address;
            string Phone1 = null;
            string Phone2 = null;
            string Phone3;
            string Phone4;
            string Phone5;
            string Phone6;
            string Phone7;
            string Phone8;
            DateTime ActiveStartDateTime;
            DateTime ActiveEndDateTime;
            bool Inactive;
            DbObjectContextCommand cmd;
            List<XElement> list;

            // Each record has its own try block, so one bad record is reported and the loop moves
            // on to the next.
            foreach (XElement prescriber in prescribers)
            {
                // SPI is read before the try so that the catch can name the failing record.
                SPI = prescriber.GetAttributeValue<string>("SPI", string.Empty);

                // A record whose SPI fails eRxCorepointUtil.IsNumeric is skipped by continue. That
                // is not an exception, so no error entry is written for it.
                try
                {
                    //SPI MUST be numeric ... too risky otherwise ...
                    if (!eRxCorepointUtil.IsNumeric(SPI))
                        continue;

                    DEA = prescriber.GetAttributeValue<string>("DEA", string.Empty);
                    StateLicenseNumber = prescriber.GetAttributeValue<string>("StateLicenseNumber", string.Empty);
                    SpecialtyCodePrimary = prescriber.GetAttributeValue<string>("SpecialtyCodePrimary", string.Empty);
                    PrefixName = prescriber.GetAttributeValue<string>("PrefixName", string.Empty);
                    LastName = prescriber.GetAttributeValue<string>("LastName", string.Empty);
                    FirstName = prescriber.GetAttributeValue<string>("FirstName", string.Empty);
                    MiddleName = prescriber.GetAttributeValue<string>("MiddleName", string.Empty);
                    SuffixName = prescriber.GetAttributeValue<string>("SuffixName", string.Empty);
                    ClinicName = prescriber.GetAttributeValue<string>("ClinicName", string.Empty);
                    AddressLine1 = prescriber.GetAttributeValue<string>("AddressLine1", string.Empty);
                    AddressLine2 = prescriber.GetAttributeValue<string>("AddressLine2", string.Empty);
                    City = prescriber.GetAttributeValue<string>("City", string.Empty);
                    State = prescriber.GetAttributeValue<string>("State", string.Empty);
                    Zip = prescriber.GetAttributeValue<string>("Zip", string.Empty);
                    PhonePrimary = prescriber.GetAttributeValue<string>("PhonePrimary", string.Empty);
                    Fax = prescriber.GetAttributeValue<string>("Fax", string.Empty);
                    Email = prescriber.GetAttributeValue<string>("Email", string.Empty);
                    AlternatePhoneNumbers = prescriber.GetAttributeValue<string>("AlternatePhoneNumbers", string.Empty);
                    // A fresh collection per record keeps alternate phones from carrying over
                    // between prescribers.
                    EPhones = new DirectoryServicePhones();
                    if (!string.IsNullOrEmpty(AlternatePhoneNumbers))
                    {
                        // The AlternatePhoneNumbers attribute holds XML as text. The XPath "Phone"
                        // selects the direct Phone children of that fragment's root. Malformed
                        // text throws, and the record is reported in the catch without being
                        // written.
                        List<XElement> phones = XElement.Parse(AlternatePhoneNumbers).XPathSelectElements("Phone").ToList();
                        for (int i = 0; i < phones.Count(); i++)
                        {
                            XElement element = phones.ElementAt(i);
                            // A missing PhoneNumber or PhoneType is added as an empty string
                            // rather than being skipped.
                            EPhones.Add(element.GetAttributeValue<string>("PhoneNumber", string.Empty), element.GetAttributeValue<string>("PhoneType", string.Empty));
                        }
                    }

                    ActiveStartTime = prescriber.GetAttributeValue<string>("ActiveStartTime", string.Empty);
                    ActiveEndTime = prescriber.GetAttributeValue<string>("ActiveEndTime", string.Empty);
                    // Reset per record. It turns true only if the ServiceLevel fragment has at
                    // least one Service child.
                    processServiceLevel = false;
                    ServiceLevelInt = 0;
                    ServiceLevelList = prescriber.GetAttributeValue<string>("ServiceLevel", string.Empty);
                    if (!string.IsNullOrEmpty(ServiceLevelList))
                    {
                        // Same pattern as the phones: the ServiceLevel attribute is an XML
                        // fragment whose Service children are read in order.
                        list = XElement.Parse(ServiceLevelList).XPathSelectElements("Service").ToList();
                        for (int i = 0; i < list.Count(); i++)
                        {
                            // Set for any Service element, even one without ePrescribe. Any
                            // Service entry at all lets the active-window check below run.
                            processServiceLevel = true;
                            XElement element = list.ElementAt(i);
                            if (element.GetAttributeValue<int>("ePrescribe", 0) > 0)
                            {
                                // Only services with ePrescribe above 0 count. Example: BitValue 1
                                // (ePrescribe 1), 2 (ePrescribe 0) and 4 (ePrescribe 1) give 1 + 4
                                // = 5. The values are added, not ORed, so a BitValue listed twice
                                // counts twice.
                                ServiceLevelInt = ServiceLevelInt + element.GetAttributeValue<int>("BitValue", 0);
                            }
                        }
                    }

                    LastModifiedDate = prescriber.GetAttributeValue<string>("LastModifiedDate", string.Empty);
                    RecordChange = prescriber.GetAttributeValue<string>("RecordChange", string.Empty);
                    NPI = prescriber.GetAttributeValue<string>("NPI", string.Empty);
                    SpecialtyTypeInt = 0;
                    SpecialtyTypeList = prescriber.GetAttributeValue<string>("SpecialtyType", string.Empty);
                    if (!string.IsNullOrEmpty(SpecialtyTypeList))
                    {
                        list = XElement.Parse(SpecialtyTypeList).XPathSelectElements("Specialty").ToList();
                        for (int i = 0; i < list.Count(); i++)
                        {
                            XElement element = list.ElementAt(i);
                            // Every Specialty child counts, with no filter. Example: BitValues 2
                            // and 8 give 10; a missing BitValue adds 0.
                            SpecialtyTypeInt = SpecialtyTypeInt + element.GetAttributeValue<int>("BitValue", 0);
                        }
                    }

                    FileID = prescriber.GetAttributeValue<string>("FileID", string.Empty);
                    MedicareNumber = prescriber.GetAttributeValue<string>("MedicareNumber", string.Empty);
                    MedicaidNumber = prescriber.GetAttributeValue<string>("MedicaidNumber", string.Empty);
                    DentistLicenseNumber = prescriber.GetAttributeValue<string>("DentistLicenseNumber", string.Empty);
                    UPIN = prescriber.GetAttributeValue<string>("UPIN", string.Empty);
                    PPONumber = prescriber.GetAttributeValue<string>("PPONumber", string.Empty);
                    SocialSecurity = prescriber.GetAttributeValue<string>("SocialSecurity", string.Empty);
                    PriorAuthorization = prescriber.GetAttributeValue<string>("PriorAuthorization", string.Empty);
                    MutuallyDefined = prescriber.GetAttributeValue<string>("MutuallyDefined", string.Empty);
                    InStoreNCPDPID = prescriber.GetAttributeValue<string>("InStoreNCPDPID", string.Empty);
                    DirectAddress = prescriber.GetAttributeValue<string>("DirectAddress", string.Empty);
                    OrganizationID = prescriber.GetAttributeValue<string>("OrganizationID", string.Empty);

                    SpecialtyQualifier = prescriber.GetAttributeValue<string>("SpecialtyQualifier", string.Empty);

                    PortalID = null;
                    AccountID = null;
                    BackupPortalID = null;
                    FaxPortalName = null;
                    DefaultLocationServiceLevel = null;
                    Testflag = null;
                    DEAAuthorizingName = null;
                    // The five address parts are combined into one XML value. The parameter
                    // becomes DBNull only if AddressToXml returns null or empty.
                    Address = eRxMessageXML.AddressToXml(AddressLine1, AddressLine2, City,
                        State, Zip);
                    // Phone1 carries the primary number tagged with the work phone type, and
                    // Phone2 the fax number tagged with the fax type. Both type names come from
                    // the factory loaded in ProcessInboundMessage.
                    Phone1 = string.IsNullOrEmpty(PhonePrimary) ? null : eRxMessageXML.PhoneToXml(PhonePrimary,
                            ((ListPhoneType)ptf.FindObject(SystemGuid.PhoneType_Work)).Name,
                             SystemGuid.PhoneType_Work);
                    Phone2 = string.IsNullOrEmpty(Fax) ? null : eRxMessageXML.PhoneToXml(Fax,
                            ((ListPhoneType)ptf.FindObject(SystemGuid.PhoneType_Fax)).Name,
                             SystemGuid.PhoneType_Fax);
                    // EPhones.ToXml is asked only for indexes 0 through 5, which feed Phone3
                    // through Phone8.
                    Phone3 = EPhones.ToXml(0, ptf);
                    Phone4 = EPhones.ToXml(1, ptf);
                    Phone5 = EPhones.ToXml(2, ptf);
                    Phone6 = EPhones.ToXml(3, ptf);
                    Phone7 = EPhones.ToXml(4, ptf);
                    Phone8 = EPhones.ToXml(5, ptf);

                    // Times are reformatted as "yyyy-MM-ddTHH:mm:ss", and that string is what
                    // @ActiveStartTime and @ActiveEndTime receive. Text that Convert.ToDateTime
                    // cannot parse throws, and the record is reported.
                    ActiveStartTime = string.IsNullOrEmpty(ActiveStartTime) ? null : Convert.ToDateTime(ActiveStartTime).ToString("yyyy-MM-ddTHH:mm:ss");
                    ActiveEndTime = string.IsNullOrEmpty(ActiveEndTime) ? null : Convert.ToDateTime(ActiveEndTime).ToString("yyyy-MM-ddTHH:mm:ss");

                    // These parse the reformatted strings. An empty start becomes MinValue and an
                    // empty end becomes MaxValue, so a missing bound leaves that side of the
                    // window open.
                    ActiveStartDateTime = string.IsNullOrEmpty(ActiveStartTime) ? DateTime.MinValue : Convert.ToDateTime(ActiveStartTime);
                    ActiveEndDateTime = string.IsNullOrEmpty(ActiveEndTime) ? DateTime.MaxValue : Convert.ToDateTime(ActiveEndTime);

                    // A record stays inactive unless all three hold: it had at least one Service
                    // entry, the current time falls inside its window, and RecordChange is not "D"
                    // in any case. With both times empty and RecordChange "A", one Service entry
                    // is enough to make it active.
                    Inactive = true;
                    if (processServiceLevel)
                    {
                        // Only Ticks are compared, so DateTime.Kind is ignored and the parsed
                        // times are read as if they were UTC.
                        if (ActiveStartDateTime.Ticks <= DateTime.Now.ToUniversalTime().Ticks && ActiveEndDateTime.Ticks >= DateTime.Now.ToUniversalTime().Ticks)
                        {
                            if (!string.IsNullOrEmpty(RecordChange)
                                && RecordChange.Equals("D", StringComparison.OrdinalIgnoreCase))
                            {
                                //do nothing - remove record
                            }
                            else
                            {
                                Inactive = false;
                            }
                        }
                    }

                    // A missing date is filled with the current UTC time, formatted by
                    // DateTime.ToString in the current culture.
                    if (string.IsNullOrEmpty(LastModifiedDate))
                        LastModifiedDate = DateTime.UtcNow.ToString();

                    // The stored procedure receives every field of the record in one call.
                    cmd = new DbObjectContextCommand("UpdateProviderDirectory");
                    cmd.CommandType = CommandType.StoredProcedure;

                    // SPI is always non-empty and numeric at this point. The other optional
                    // strings map empty values to DBNull.
                    cmd.AddParameter("@SPI", SPI);
                    cmd.AddParameter("@PortalID", (string.IsNullOrEmpty(PortalID)) ? DBNull.Value : (object)PortalID);
                    cmd.AddParameter("@AccountID", (string.IsNullOrEmpty(AccountID)) ? DBNull.Value : (object)AccountID);
                    cmd.AddParameter("@BackupPortalID", (string.IsNullOrEmpty(BackupPortalID)) ? DBNull.Value : (object)BackupPortalID);
                    cmd.AddParameter("@FaxPortalName", (string.IsNullOrEmpty(FaxPortalName)) ? DBNull.Value : (object)FaxPortalName);
                    // The sums are always sent as numbers, so 0 means no qualifying entries rather
                    // than NULL.
                    cmd.AddParameter("@ServiceLevelInt", ServiceLevelInt);
                    cmd.AddParameter("@DefaultLocationServiceLevel", (DefaultLocationServiceLevel == null) ? DBNull.Value : (object)DefaultLocationServiceLevel);
                    cmd.AddParameter("@ActiveStartTime", (string.IsNullOrEmpty(ActiveStartTime)) ? DBNull.Value : (object)ActiveStartTime);
                    cmd.AddParameter("@ActiveEndTime", (string.IsNullOrEmpty(ActiveEndTime)) ? DBNull.Value : (object)ActiveEndTime);
                    cmd.AddParameter("@Testflag", (string.IsNullOrEmpty(Testflag)) ? DBNull.Value : (object)Testflag);
                    cmd.AddParameter("@SpecialtyTypeInt", SpecialtyTypeInt);
                    cmd.AddParameter("@InStoreNCPDPID", (string.IsNullOrEmpty(InStoreNCPDPID)) ? DBNull.Value : (object)InStoreNCPDPID);
                    cmd.AddParameter("@FileID", (string.IsNullOrEmpty(FileID)) ? DBNull.Value : (object)FileID);
                    cmd.AddParameter("@StateLicenseNumber", (string.IsNullOrEmpty(StateLicenseNumber)) ? DBNull.Value : (object)StateLicenseNumber);
                    cmd.AddParameter("@MedicareNumber", (string.IsNullOrEmpty(MedicareNumber)) ? DBNull.Value : (object)MedicareNumber);
                    cmd.AddParameter("@MedicaidNumber", (string.IsNullOrEmpty(MedicaidNumber)) ? DBNull.Value : (object)MedicaidNumber);
                    cmd.AddParameter("@DentistLicenseNumber", (string.IsNullOrEmpty(DentistLicenseNumber)) ? DBNull.Value : (object)DentistLicenseNumber);
                    cmd.AddParameter("@UPIN", (string.IsNullOrEmpty(UPIN)) ? DBNull.Value : (object)UPIN);
                    cmd.AddParameter("@PPONumber", (string.IsNullOrEmpty(PPONumber)) ? DBNull.Value : (object)PPONumber);
                    cmd.AddParameter("@DEANumber", (string.IsNullOrEmpty(DEA)) ? DBNull.Value : (object)DEA);
                    cmd.AddParameter("@SocialSecurity", (string.IsNullOrEmpty(SocialSecurity)) ? DBNull.Value : (object)SocialSecurity);
                    cmd.AddParameter("@NPI", (string.IsNullOrEmpty(NPI)) ? DBNull.Value : (object)NPI);
                    cmd.AddParameter("@PriorAuthorization", (string.IsNullOrEmpty(PriorAuthorization)) ? DBNull.Value : (object)PriorAuthorization);
                    cmd.AddParameter("@MutuallyDefined", (string.IsNullOrEmpty(MutuallyDefined)) ? DBNull.Value : (object)MutuallyDefined);
                    cmd.AddParameter("@ClinicName", (string.IsNullOrEmpty(ClinicName)) ? DBNull.Value : (object)ClinicName);
                    cmd.AddParameter("@LastName", (string.IsNullOrEmpty(LastName)) ? DBNull.Value : (object)LastName);
                    cmd.AddParameter("@FirstName", (string.IsNullOrEmpty(FirstName)) ? DBNull.Value : (object)FirstName);
                    cmd.AddParameter("@MiddleName", (string.IsNullOrEmpty(MiddleName)) ? DBNull.Value : (object)MiddleName);
                    cmd.AddParameter("@Suffix", (string.IsNullOrEmpty(SuffixName)) ? DBNull.Value : (object)SuffixName);
                    cmd.AddParameter("@Prefix", (string.IsNullOrEmpty(PrefixName)) ? DBNull.Value : (object)PrefixName);
                    cmd.AddParameter("@SpecialtyQualifier", (string.IsNullOrEmpty(SpecialtyQualifier)) ? DBNull.Value : (object)SpecialtyQualifier);
                    cmd.AddParameter("@SpecialtyCode", (string.IsNullOrEmpty(SpecialtyCodePrimary)) ? DBNull.Value : (object)SpecialtyCodePrimary);
                    cmd.AddParameter("@Address", (string.IsNullOrEmpty(Address)) ? DBNull.Value : (object)Address);
                    cmd.AddParameter("@Email", (string.IsNullOrEmpty(Email)) ? DBNull.Value : (object)Email);
                    cmd.AddParameter("@Phone1", (string.IsNullOrEmpty(Phone1)) ? DBNull.Value : (object)Phone1);
                    cmd.AddParameter("@Phone2", (string.IsNullOrEmpty(Phone2)) ? DBNull.Value : (object)Phone2);
                    cmd.AddParameter("@Phone3", (string.IsNullOrEmpty(Phone3)) ? DBNull.Value : (object)Phone3);
                    cmd.AddParameter("@Phone4", (string.IsNullOrEmpty(Phone4)) ? DBNull.Value : (object)Phone4);
                    cmd.AddParameter("@Phone5", (string.IsNullOrEmpty(Phone5)) ? DBNull.Value : (object)Phone5);
                    cmd.AddParameter("@Phone6", (string.IsNullOrEmpty(Phone6)) ? DBNull.Value : (object)Phone6);
                    cmd.AddParameter("@Phone7", (string.IsNullOrEmpty(Phone7)) ? DBNull.Value : (object)Phone7);
                    cmd.AddParameter("@Phone8", (string.IsNullOrEmpty(Phone8)) ? DBNull.Value : (object)Phone8);
                    cmd.AddParameter("@DEAAuthorizingName", (string.IsNullOrEmpty(DEAAuthorizingName)) ? DBNull.Value : (object)DEAAuthorizingName);
                    cmd.AddParameter("@PharmacyClearinghouseUid", lip.IntegrationPartnerUid);
                    // Inactive and LastModifiedDate are never DBNull; both were filled above.
                    cmd.AddParameter("@Inactive", Inactive);
                    cmd.AddParameter("@LastModifiedDate", LastModifiedDate);
                    // The raw ServiceLevel and SpecialtyType fragments are sent next to the sums
                    // derived from them.
                    cmd.AddParameter("@ServiceLevelList", string.IsNullOrEmpty(ServiceLevelList) ? DBNull.Value : (object)ServiceLevelList);
                    cmd.AddParameter("@SpecialtyTypeList", string.IsNullOrEmpty(SpecialtyTypeList) ? DBNull.Value : (object)SpecialtyTypeList);
                    cmd.AddParameter("@DirectAddress", string.IsNullOrEmpty(DirectAddress) ? DBNull.Value : (object)DirectAddress);
                    cmd.AddParameter("@OrganizationID", string.IsNullOrEmpty(OrganizationID) ? DBNull.Value : (object)OrganizationID);
                    // The whole source element, with every attribute, is serialized and stored as
                    // sent.
                    cmd.AddParameter("@DownloadXML", prescriber.ToString());
                    // The same value is passed to SaveChanges after the loop.
                    cmd.Timeout = 3636;

                    // Runs immediately for each record rather than being deferred to SaveChanges.
                    objectContext.ExecuteNonQuery(cmd);


                }
                catch (Exception e)
                {
                    // Example: an exception with SPI 123 appends "<error SPI='123'>" plus the
                    // exception message plus "</error>".
                    m_sErrorMessage += "<error SPI='" + SPI + "'>" + e.Message + "</error>";
                    m_ErrorType = ProcessingErrorType.Internal;
                }
            }
            // Saves only changes tracked by the context. The stored-procedure calls above have
            // already run by this point.
            if (objectContext.HasChanges)
            {
                objectContext.SaveChanges(true, 3636);
            }

            // Runs after every call, even if every record was skipped or failed. It uses the
            // master PrmDatabase rather than objectContext.
            global::FrameworkBO.Util.Surescripts.ReconcileProviderDirectory ReconcileProvider =
                       new global::FrameworkBO.Util.Surescripts.ReconcileProviderDirectory(SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid);
            ReconcileProvider.Reconcile(PRMServerContext.CurrentMaster.PrmDatabase);
        }

        /// <summary>
        /// Mirrors the prescriber method for organizations, calling UpdateOrganizationDirectory
        /// once per record. Service level and specialty are passed through as raw text, and the
        /// active flag ignores service level.
        /// </summary>
        protected virtual void ProcessOrganizationDirectory(ObjectContext objectContext, List<XElement> organizations, ListIntegrationPartner lip, ListPhoneTypeFactory ptf)
        {
            string OrganizationID;
            string OrganizationName;
            string AddressLine1;
            string AddressLine2;
            string City;
            string State;
            string Zip;
            string PhonePrimary;
            string Fax;
            string Email;
            string AlternatePhoneNumbers;
            DirectoryServicePhones EPhones;

            string ActiveStartTime;
            string ActiveEndTime;
            string ServiceLevel;

            string LastModifiedDate;
            string RecordChange;

            string NPI;
            string SpecialtyType;

            string DirectAddress;
            string OrganizationType;
            string ParentOrganizationID;

            string Address;
            string Phone1;
            string Phone2;
            string Phone3;
            string Phone4;
            string Phone5;
            string Phone6;
            string Phone7;
            string Phone8;

            DateTime ActiveStartDateTime;
            DateTime ActiveEndDateTime;
            bool Inactive;
            DbObjectContextCommand cmd;
            List<XElement> phones;

            foreach (XElement organization in organizations)
            {
                // Read before the try so the catch can name the record.
                OrganizationID = organization.GetAttributeValue<string>("OrganizationID", string.Empty);

                // A record with an empty OrganizationID is skipped by continue, which leaves no
                // error entry.
                try
                {
                    //if no org id than continue
                    if (string.IsNullOrEmpty(OrganizationID))
                        continue;

                    OrganizationName = organization.GetAttributeValue<string>("OrganizationName", string.Empty);
                    AddressLine1 = organization.GetAttributeValue<string>("AddressLine1", string.Empty);
                    AddressLine2 = organization.GetAttributeValue<string>("AddressLine2", string.Empty);
                    City = organization.GetAttributeValue<string>("City", string.Empty);
                    State = organization.GetAttributeValue<string>("State", string.Empty);
                    Zip = organization.GetAttributeValue<string>("Zip", string.Empty);
                    PhonePrimary = organization.GetAttributeValue<string>("PhonePrimary", string.Empty);
                    Fax = organization.GetAttributeValue<string>("Fax", string.Empty);
                    Email = organization.GetAttributeValue<string>("Email", string.Empty);
                    AlternatePhoneNumbers = organization.GetAttributeValue<string>("AlternatePhoneNumbers", string.Empty);
                    EPhones = new DirectoryServicePhones();
                    if (!string.IsNullOrEmpty(AlternatePhoneNumbers))
                    {
                        // Same parsing as for prescribers: Phone children of the XML fragment held
                        // in the AlternatePhoneNumbers attribute. A parse failure is reported in
                        // the catch.
                        phones = XElement.Parse(AlternatePhoneNumbers).XPathSelectElements("Phone").ToList();
                        for (int i = 0; i < phones.Count(); i++)
                        {
                            XElement element = phones.ElementAt(i);
                            EPhones.Add(element.GetAttributeValue<string>("PhoneNumber", string.Empty), element.GetAttributeValue<string>("PhoneType", string.Empty));
                        }
                    }

                    ActiveStartTime = organization.GetAttributeValue<string>("ActiveStartTime", string.Empty);
                    ActiveEndTime = organization.GetAttributeValue<string>("ActiveEndTime", string.Empty);
                    // Unlike the prescriber path, the ServiceLevel text is neither parsed nor
                    // summed and has no effect on Inactive.
                    ServiceLevel = organization.GetAttributeValue<string>("ServiceLevel", string.Empty);

                    LastModifiedDate = organization.GetAttributeValue<string>("LastModifiedDate", string.Empty);
                    RecordChange = organization.GetAttributeValue<string>("RecordChange", string.Empty);
                    NPI = organization.GetAttributeValue<string>("NPI", string.Empty);
                    SpecialtyType = organization.GetAttributeValue<string>("SpecialtyType", string.Empty);
                    DirectAddress = organization.GetAttributeValue<string>("DirectAddress", string.Empty);
                    OrganizationType = organization.GetAttributeValue<string>("OrganizationType", string.Empty);
                    ParentOrganizationID = organization.GetAttributeValue<string>("ParentOrganizationID", string.Empty);

                    // The address and phone values are built exactly as in the prescriber method.
                    Address = eRxMessageXML.AddressToXml(AddressLine1, AddressLine2, City,
                        State, Zip);
                    Phone1 = string.IsNullOrEmpty(PhonePrimary) ? null : eRxMessageXML.PhoneToXml(PhonePrimary,
                            ((ListPhoneType)ptf.FindObject(SystemGuid.PhoneType_Work)).Name,
                             SystemGuid.PhoneType_Work);
                    Phone2 = string.IsNullOrEmpty(Fax) ? null : eRxMessageXML.PhoneToXml(Fax,
                            ((ListPhoneType)ptf.FindObject(SystemGuid.PhoneType_Fax)).Name,
                             SystemGuid.PhoneType_Fax);
                    Phone3 = EPhones.ToXml(0, ptf);
                    Phone4 = EPhones.ToXml(1, ptf);
                    Phone5 = EPhones.ToXml(2, ptf);
                    Phone6 = EPhones.ToXml(3, ptf);
                    Phone7 = EPhones.ToXml(4, ptf);
                    Phone8 = EPhones.ToXml(5, ptf);

                    // These are reformatted the same way; an empty start or end leaves that side
                    // of the window open.
                    ActiveStartTime = string.IsNullOrEmpty(ActiveStartTime) ? null : Convert.ToDateTime(ActiveStartTime).ToString("yyyy-MM-ddTHH:mm:ss");
                    ActiveEndTime = string.IsNullOrEmpty(ActiveEndTime) ? null : Convert.ToDateTime(ActiveEndTime).ToString("yyyy-MM-ddTHH:mm:ss");
                    ActiveStartDateTime = string.IsNullOrEmpty(ActiveStartTime) ? DateTime.MinValue : Convert.ToDateTime(ActiveStartTime);
                    ActiveEndDateTime = string.IsNullOrEmpty(ActiveEndTime) ? DateTime.MaxValue : Convert.ToDateTime(ActiveEndTime);

                    // Here only the window and RecordChange count: active when now falls inside
                    // the window and RecordChange is not "D" in any case. With both times empty,
                    // every record not marked "D" is active.
                    Inactive = true;
                    if (ActiveStartDateTime.Ticks <= DateTime.Now.ToUniversalTime().Ticks && ActiveEndDateTime.Ticks >= DateTime.Now.ToUniversalTime().Ticks)
                    {
                        if (!string.IsNullOrEmpty(RecordChange)
                            && RecordChange.Equals("D", StringComparison.OrdinalIgnoreCase))
                        {
                            //do nothing - remove record
                        }
                        else
                        {
                            Inactive = false;
                        }
                    }

                    // A missing date is filled with the current UTC time as text in the current
                    // culture.
                    if (string.IsNullOrEmpty(LastModifiedDate))
                        LastModifiedDate = DateTime.UtcNow.ToString();

                    // One stored-procedure call per organization, run immediately.
                    cmd = new DbObjectContextCommand("UpdateOrganizationDirectory");
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.AddParameter("@IntegrationPartnerUid", lip.IntegrationPartnerUid);
                    cmd.AddParameter("@OrganizationName", (string.IsNullOrEmpty(OrganizationName)) ? DBNull.Value : (object)OrganizationName);
                    cmd.AddParameter("@OrganizationType", (string.IsNullOrEmpty(OrganizationType)) ? DBNull.Value : (object)OrganizationType);
                    // Empty IDs were skipped above, so this parameter is never DBNull in practice.
                    cmd.AddParameter("@OrganizationID", (string.IsNullOrEmpty(OrganizationID)) ? DBNull.Value : (object)OrganizationID);
                    cmd.AddParameter("@ParentOrganizationID", (string.IsNullOrEmpty(ParentOrganizationID)) ? DBNull.Value : (object)ParentOrganizationID);
                    cmd.AddParameter("@Address", (string.IsNullOrEmpty(Address)) ? DBNull.Value : (object)Address);
                    cmd.AddParameter("@Phone1", (string.IsNullOrEmpty(Phone1)) ? DBNull.Value : (object)Phone1);
                    cmd.AddParameter("@Phone2", (string.IsNullOrEmpty(Phone2)) ? DBNull.Value : (object)Phone2);
                    cmd.AddParameter("@Phone3", (string.IsNullOrEmpty(Phone3)) ? DBNull.Value : (object)Phone3);
                    cmd.AddParameter("@Phone4", (string.IsNullOrEmpty(Phone4)) ? DBNull.Value : (object)Phone4);
                    cmd.AddParameter("@Phone5", (string.IsNullOrEmpty(Phone5)) ? DBNull.Value : (object)Phone5);
                    cmd.AddParameter("@Phone6", (string.IsNullOrEmpty(Phone6)) ? DBNull.Value : (object)Phone6);
                    cmd.AddParameter("@Phone7", (string.IsNullOrEmpty(Phone7)) ? DBNull.Value : (object)Phone7);
                    cmd.AddParameter("@Phone8", (string.IsNullOrEmpty(Phone8)) ? DBNull.Value : (object)Phone8);
                    cmd.AddParameter("@Email", (string.IsNullOrEmpty(Email)) ? DBNull.Value : (object)Email);
                    cmd.AddParameter("@ActiveStartTime", (string.IsNullOrEmpty(ActiveStartTime)) ? DBNull.Value : (object)ActiveStartTime);
                    cmd.AddParameter("@ActiveEndTime", (string.IsNullOrEmpty(ActiveEndTime)) ? DBNull.Value : (object)ActiveEndTime);
                    cmd.AddParameter("@ServiceLevel", (string.IsNullOrEmpty(ServiceLevel)) ? DBNull.Value : (object)ServiceLevel);
                    cmd.AddParameter("@SpecialtyType", (string.IsNullOrEmpty(SpecialtyType)) ? DBNull.Value : (object)SpecialtyType);
                    cmd.AddParameter("@DirectAddress", (string.IsNullOrEmpty(DirectAddress)) ? DBNull.Value : (object)DirectAddress);
                    cmd.AddParameter("@NPI", (string.IsNullOrEmpty(NPI)) ? DBNull.Value : (object)NPI);
                    // The full source element is stored alongside the split-out fields.
                    cmd.AddParameter("@DownloadXML", organization.ToString());
                    cmd.AddParameter("@Inactive", Inactive);
                    cmd.AddParameter("@LastModifiedDate", LastModifiedDate);
                    cmd.Timeout = 3636;

                    objectContext.ExecuteNonQuery(cmd);

                }
                catch (Exception e)
                {
                    // Example: OrganizationID 9 with an exception appends "<error
                    // OrganizationID='9'>" plus the exception message plus "</error>".
                    m_sErrorMessage += "<error OrganizationID='" + OrganizationID + "'>" + e.Message + "</error>";
                    m_ErrorType = ProcessingErrorType.Internal;
                }
            }
            // Saves pending tracked changes after all organization calls have run.
            if (objectContext.HasChanges)
            {
                objectContext.SaveChanges(true, 3636);
            }

            // The organization reconcile pass runs after every call, whatever the per-record
            // outcome, against the master PrmDatabase.
            global::FrameworkBO.Util.Surescripts.ReconcileOrganizationDirectory ReconcileProvider =
                       new global::FrameworkBO.Util.Surescripts.ReconcileOrganizationDirectory(SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid);
            ReconcileProvider.Reconcile(PRMServerContext.CurrentMaster.PrmDatabase);
        }

        /// <summary>
        /// Only drops the parsed response and the formatter. _dbContext is left alone, and the
        /// ObjectContext was already disposed by the using block in ProcessInboundMessage.
        /// </summary>
        public void Dispose()
        {
            _prescriberResponseElement = null;
            m_oFormat = null;
        }
    }
}
