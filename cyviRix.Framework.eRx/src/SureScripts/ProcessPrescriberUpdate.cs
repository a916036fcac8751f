/*
 * Reads every Prescriber element of an inbound directory message, turns its attributes into
 * parameters for the UpdateProviderDirectory stored procedure, and runs that procedure once for
 * each prescriber whose SPI is a non-empty number. Phone qualifiers pass through MapPhoneType to
 * phone-type GUIDs, and the display name for each type comes from the phone type list. Failures
 * are caught per prescriber and gathered into an error string and a Transient error type kept in
 * fields, which ErrorType and getErrorMessage then report. After the loop the inbound record gets
 * a summary, is marked processed and saved, and the provider directory is reconciled.
 */
#region

using System;
using System.Xml;
using ApplicationServer.Interfaces;
using FrameworkBO.Util;
using FrameworkBO.Util.Surescripts;
using cyviRix.Framework.Context;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;

#endregion

namespace cyviRix.Framework.eRx.SureScripts
{
    /// <summary>
    /// ProcessPrescriberUpdate obect 
    /// </summary>
    public class ProcessPrescriberUpdate : IeRxProcessInbound
    {
        #region "Constructors"

        #region Member Variables
        /// <summary>
        /// The inbound record being processed. Its Context is used for every lookup, for every
        /// stored procedure call and for the final save, and its MessageXML and Processed fields
        /// receive the outcome.
        /// </summary>
        protected eRxInbound m_erxInbound;
        /// <summary>
        /// Starts as null and is changed only through the eRxOutbound property;
        /// ProcessInboundMessage neither reads nor sets it.
        /// </summary>
        protected IEntityObject m_erxOutbound;
        protected XmlDocument m_oXmlInboundRequest;
        /// <summary>
        /// Collects one error element for each prescriber that failed. It is never cleared after
        /// construction, so a second call to ProcessInboundMessage appends to the errors left by
        /// the first.
        /// </summary>
        protected string m_sErrorMessage;
        /// <summary>
        /// Stays None unless at least one prescriber throws; after that it is Transient for the
        /// rest of the object's life.
        /// </summary>
        protected ProcessingErrorType m_ErrorType;
        protected formatting m_oFormat;
        /// <summary>
        /// Supplies the PharmacyClearinghouseUid passed with every UpdateProviderDirectory call.
        /// </summary>
        protected ListPharmacyClearinghouse _pharmacyClearinghouse;
        #endregion

        /// <summary>
        /// Only stores its arguments and resets the error state. No XML is read and no database
        /// work happens until ProcessInboundMessage is called.
        /// </summary>
        public ProcessPrescriberUpdate(ListPharmacyClearinghouse pharmacyClearinghouse, eRxInbound inboundMessage, XmlDocument oXmlSPIMessage)
        {
            _pharmacyClearinghouse = pharmacyClearinghouse;
            m_erxInbound = inboundMessage;
            m_erxOutbound = null;
            m_oXmlInboundRequest = oXmlSPIMessage;
            m_sErrorMessage = "";
            m_ErrorType = ProcessingErrorType.None;

            m_oFormat = new formatting();
        }
        #endregion
        #region "Properties"
        /// <summary>
        /// Read it after ProcessInboundMessage. Because that method returns true even when
        /// prescribers fail, this value and getErrorMessage are how a caller detects failures.
        /// </summary>
        public ProcessingErrorType ErrorType { get { return m_ErrorType; } }
        #endregion

        /// <summary>
        /// Maps a phone qualifier to a phone-type GUID with a case-insensitive match, because the
        /// value is lower-cased first. For example, "CELL" becomes "cell" and returns
        /// PhoneType_Cell. Null or empty input returns Guid.Empty, which callers treat as "no
        /// phone". Any other unknown text, such as "xyz", falls to PhoneType_Other.
        /// </summary>
        private Guid MapPhoneType(string phoneType)
        {
            if (String.IsNullOrEmpty(phoneType))
            {
                return Guid.Empty;
            }
            // ToLower follows the current culture, so the matches depend on culture casing rules
            // for letters outside plain ASCII.
            switch (phoneType.ToLower())
            {
                case "fax":
                case "fx":
                    return SystemGuid.PhoneType_Fax;
                case "wp":
                case "work":
                    return SystemGuid.PhoneType_Work;
                case "cp":
                case "cell":
                    return SystemGuid.PhoneType_Cell;
                case "bn":
                case "pager":
                case "beeper":
                    return SystemGuid.PhoneType_Pager;
                case "hp":
                case "home":
                    return SystemGuid.PhoneType_Home;
                case "np":
                case "night":
                    return SystemGuid.PhoneType_Night;
                default:
                    return SystemGuid.PhoneType_Other;
            }
        }

        #region "Member Functions"
        /// <summary>
        /// Processes each prescriber on its own, so one bad row does not stop the others. Always
        /// returns true, whether or not any row failed.
        /// </summary>
        public bool ProcessInboundMessage()
        {
            ListPhoneTypeFactory phoneTypes = new ListPhoneTypeFactory(m_erxInbound.Context);
            IEntityObjectList<ListPhoneType> phones = phoneTypes.FindAllObjects();
            // The descendant path finds Prescriber elements at any depth. If there are none, the
            // loop body never runs, and the record is still marked processed with the success
            // text.
            XmlNodeList oIdentifierList = m_oXmlInboundRequest.SelectNodes("//Prescriber");
            foreach (XmlNode oIdentifier in oIdentifierList)
            {
                // SPI defaults to null when the attribute is missing. It is read outside the try
                // so the catch block can name it in the error text.
                string SPI = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "SPI", null);
                try
                {
                    // Nodes with a missing, empty or non-numeric SPI are skipped silently and add
                    // nothing to the error message.
                    if ((!string.IsNullOrEmpty(SPI)) && (eRxUtil.IsNumeric(SPI)))
                    {
                        // PortalID, AccountID, BackupPortalID, FaxPortalName,
                        // DefaultLocationServiceLevel, Testflag, SpecialtyQualifier and
                        // DEAAuthorizingName are never assigned a value from the XML, so their
                        // parameters are always sent as DBNull.
                        string PortalID = null;
                        string AccountID = null;
                        string BackupPortalID = null;
                        string FaxPortalName = null;
                        // A missing ServiceLevel defaults to 0. That leaves bit 0 clear, so the
                        // prescriber is stored as inactive.
                        int ServiceLevel = XmlUtil.GetAttributeValue<int>((XmlElement)oIdentifier, "ServiceLevel", 0);
                        int? DefaultLocationServiceLevel = null;
                        string ActiveStartTime = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "ActiveStartTime", null);
                        string ActiveEndTime = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "ActiveEndTime", null);
                        string Testflag = null;
                        int SpecialtyType = XmlUtil.GetAttributeValue<int>((XmlElement)oIdentifier, "SpecialtyID", 0);
                        string InStoreNCPDPID = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "InStoreNCPDPID", null);
                        string FileID = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "FileID", null);
                        string StateLicenseNumber = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "StateLicenseNumber", null);
                        string MedicareNumber = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "MedicareNumber", null);
                        string MedicaidNumber = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "MedicaidNumber", null);
                        string DentistLicenseNumber = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "DentistLicenseNumber", null);
                        string UPIN = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "UPIN", null);
                        string PPONumber = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PPONumber", null);
                        string DEA = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "DEA", null);
                        string SocialSecurity = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "SocialSecurity", null);
                        string NPI = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "NPI", null);
                        string PriorAuthorization = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PriorAuthorization", null);
                        string MutuallyDefined = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "MutuallyDefined", null);
                        string ClinicName = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "ClinicName", null);
                        string LastName = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "LastName", null);
                        string FirstName = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "FirstName", null);
                        string MiddleName = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "MiddleName", null);
                        string Suffix = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "SuffixName", null);
                        string Prefix = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PrefixName", null);
                        string SpecialtyQualifier = null;
                        string SpecialtyCode = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "SpecialtyCodePrimary", null);
                        string AddressLine1 = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "AddressLine1", null);
                        string AddressLine2 = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "AddressLine2", null);
                        string City = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "City", null);
                        string State = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "State", null);
                        string Zip = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "Zip", null);
                        string Email = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "Email", null);

                        string Phone1 = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhonePrimary", null);
                        string Phone2 = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "Fax", null);

                        string Phone3 = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt1", null);
                        string Phone3Qualifier = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt1Qualifier", null);

                        string Phone4 = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt2", null);
                        string Phone4Qualifier = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt2Qualifier", null);

                        string Phone5 = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt3", null);
                        string Phone5Qualifier = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt3Qualifier", null);

                        string Phone6 = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt4", null);
                        string Phone6Qualifier = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt4Qualifier", null);

                        string Phone7 = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt5", null);
                        string Phone7Qualifier = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "PhoneAlt5Qualifier", null);

                        string Phone8 = null;
                        string Phone8Qualifier = null;

                        string DEAAuthorizingName = null;

                        // RecordChange and LastModifiedDate default to an empty string instead of
                        // null, so the Equals call and the emptiness check below never receive
                        // null.
                        string RecordChange = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "RecordChange", string.Empty);
                        string LastModifiedDate = XmlUtil.GetAttributeValue<string>((XmlElement)oIdentifier, "LastModifiedDate", string.Empty);

                        // Builds one address XML string from the five address attributes, which is
                        // sent as the single @Address parameter.
                        string Address = eRxMessageXML.AddressToXml(AddressLine1, AddressLine2, City, State, Zip);
                        // The primary phone is always stored under the Work phone type and the Fax
                        // attribute under the Fax type. The type name is read from the phone type
                        // list, and an empty number gives null, which is sent as DBNull.
                        string PhoneXml = string.IsNullOrEmpty(Phone1) ? null : eRxMessageXML.PhoneToXml(Phone1, ((ListPhoneType)phoneTypes.FindObject(SystemGuid.PhoneType_Work)).Name, SystemGuid.PhoneType_Work);
                        string FaxXml = string.IsNullOrEmpty(Phone2) ? null : eRxMessageXML.PhoneToXml(Phone2, ((ListPhoneType)phoneTypes.FindObject(SystemGuid.PhoneType_Fax)).Name, SystemGuid.PhoneType_Fax);
                        // A qualified alternate phone is kept only when it has a number and a
                        // recognized qualifier. A missing number or a null or empty qualifier
                        // yields null. An unknown qualifier maps to PhoneType_Other rather than
                        // Guid.Empty, so the phone is kept.
                        string Phone3Xml = string.IsNullOrEmpty(Phone3) || MapPhoneType(Phone3Qualifier) == Guid.Empty ? null : eRxMessageXML.PhoneToXml(Phone3, ((ListPhoneType)phoneTypes.FindObject(MapPhoneType(Phone3Qualifier))).Name, MapPhoneType(Phone3Qualifier));
                        string Phone4Xml = string.IsNullOrEmpty(Phone4) || MapPhoneType(Phone4Qualifier) == Guid.Empty ? null : eRxMessageXML.PhoneToXml(Phone4, ((ListPhoneType)phoneTypes.FindObject(MapPhoneType(Phone4Qualifier))).Name, MapPhoneType(Phone4Qualifier));
                        string Phone5Xml = string.IsNullOrEmpty(Phone5) || MapPhoneType(Phone5Qualifier) == Guid.Empty ? null : eRxMessageXML.PhoneToXml(Phone5, ((ListPhoneType)phoneTypes.FindObject(MapPhoneType(Phone5Qualifier))).Name, MapPhoneType(Phone5Qualifier));
                        string Phone6Xml = string.IsNullOrEmpty(Phone6) || MapPhoneType(Phone6Qualifier) == Guid.Empty ? null : eRxMessageXML.PhoneToXml(Phone6, ((ListPhoneType)phoneTypes.FindObject(MapPhoneType(Phone6Qualifier))).Name, MapPhoneType(Phone6Qualifier));
                        string Phone7Xml = string.IsNullOrEmpty(Phone7) || MapPhoneType(Phone7Qualifier) == Guid.Empty ? null : eRxMessageXML.PhoneToXml(Phone7, ((ListPhoneType)phoneTypes.FindObject(MapPhoneType(Phone7Qualifier))).Name, MapPhoneType(Phone7Qualifier));
                        string Phone8Xml = string.IsNullOrEmpty(Phone8) && MapPhoneType(Phone8Qualifier) == Guid.Empty ? null : eRxMessageXML.PhoneToXml(Phone8, ((ListPhoneType)phoneTypes.FindObject(MapPhoneType(Phone8Qualifier))).Name, MapPhoneType(Phone8Qualifier));

                        // Parses the start and end times and writes them again in a fixed sortable
                        // pattern with no zone. A value that cannot be parsed throws here, and the
                        // catch records the error against this SPI. Missing values stay null.
                        ActiveStartTime = string.IsNullOrEmpty(ActiveStartTime) ? null : Convert.ToDateTime(ActiveStartTime).ToString("yyyy-MM-ddTHH:mm:ss");
                        ActiveEndTime = string.IsNullOrEmpty(ActiveEndTime) ? null : Convert.ToDateTime(ActiveEndTime).ToString("yyyy-MM-ddTHH:mm:ss");
                        // A missing start becomes DateTime.MinValue and a missing end
                        // DateTime.MaxValue, so a missing bound leaves that side of the active
                        // window open.
                        DateTime ActiveStart = string.IsNullOrEmpty(ActiveStartTime) ? DateTime.MinValue : Convert.ToDateTime(ActiveStartTime);
                        DateTime ActiveEnd = string.IsNullOrEmpty(ActiveEndTime) ? DateTime.MaxValue : Convert.ToDateTime(ActiveEndTime);
                        bool Inactive = true;
                        // Active only when all of these hold: bit 0 of ServiceLevel is set, the
                        // current UTC instant lies within the start-to-end window, and
                        // RecordChange is not "D" in either case. For example, ServiceLevel 3 has
                        // 3 & 1 == 1 and can be active, while ServiceLevel 2 has 2 & 1 == 0 and is
                        // always inactive.
                        if ((ServiceLevel & 1) == 1 && ActiveStart.Ticks <= DateTime.Now.ToUniversalTime().Ticks && ActiveEnd.Ticks >= DateTime.Now.ToUniversalTime().Ticks && ! RecordChange.Equals("D", StringComparison.OrdinalIgnoreCase))
                        {
                            Inactive = false;
                        }
                        // With no LastModifiedDate in the message, the current UTC time is used.
                        // It is formatted with the current culture's default DateTime string, not
                        // the fixed pattern used for the active times.
                        if (string.IsNullOrEmpty(LastModifiedDate))
                        {
                            LastModifiedDate = DateTime.UtcNow.ToString();
                        }
                        // The numeric service level and specialty are each sent twice: as the raw
                        // integers @ServiceLevelInt and @SpecialtyTypeInt, and as XML lists built
                        // by ProviderDirectory. An empty list result is sent as DBNull.
                        string ServiceLevelList = ProviderDirectory.ServiceLevelToXML(m_erxInbound.Context, ServiceLevel);
                        string SpecialtyTypeList = ProviderDirectory.SpecialtyTypeToXML(m_erxInbound.Context, SpecialtyType);
                        DbObjectContextCommand command = new DbObjectContextCommand("UpdateProviderDirectory");
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        command.AddParameter("@SPI", SPI);
                        // Each optional string parameter follows one rule: null or empty becomes
                        // DBNull.Value, and anything else is sent as is. The object cast lets both
                        // branches of the conditional share a type.
                        command.AddParameter("@PortalID", string.IsNullOrEmpty(PortalID) ? (object)DBNull.Value : PortalID);
                        command.AddParameter("@AccountID", string.IsNullOrEmpty(AccountID) ? (object)DBNull.Value : AccountID);
                        command.AddParameter("@BackupPortalID", string.IsNullOrEmpty(BackupPortalID) ? (object)DBNull.Value : BackupPortalID);
                        command.AddParameter("@FaxPortalName", string.IsNullOrEmpty(FaxPortalName) ? (object)DBNull.Value : FaxPortalName);
                        command.AddParameter("@ServiceLevelList", string.IsNullOrEmpty(ServiceLevelList) ? (object)DBNull.Value : ServiceLevelList);
                        command.AddParameter("@ServiceLevelInt", ServiceLevel);
                        command.AddParameter("@DefaultLocationServiceLevel", DefaultLocationServiceLevel != null ? DefaultLocationServiceLevel.Value : (object)DBNull.Value);
                        command.AddParameter("@ActiveStartTime", string.IsNullOrEmpty(ActiveStartTime) ? (object)DBNull.Value : ActiveStartTime);
                        command.AddParameter("@ActiveEndTime", string.IsNullOrEmpty(ActiveEndTime) ? (object)DBNull.Value : ActiveEndTime);
                        command.AddParameter("@Testflag", string.IsNullOrEmpty(Testflag) ? (object)DBNull.Value : Testflag);
                        command.AddParameter("@SpecialtyTypeList", string.IsNullOrEmpty(SpecialtyTypeList) ? (object)DBNull.Value : SpecialtyTypeList);
                        command.AddParameter("@SpecialtyTypeInt", SpecialtyType);
                        command.AddParameter("@InStoreNCPDPID", string.IsNullOrEmpty(InStoreNCPDPID) ? (object)DBNull.Value : InStoreNCPDPID);
                        command.AddParameter("@FileID", string.IsNullOrEmpty(FileID) ? (object)DBNull.Value : FileID);
                        command.AddParameter("@StateLicenseNumber", string.IsNullOrEmpty(StateLicenseNumber) ? (object)DBNull.Value : StateLicenseNumber);
                        command.AddParameter("@MedicareNumber", string.IsNullOrEmpty(MedicareNumber) ? (object)DBNull.Value : MedicareNumber);
                        command.AddParameter("@MedicaidNumber", string.IsNullOrEmpty(MedicaidNumber) ? (object)DBNull.Value : MedicaidNumber);
                        command.AddParameter("@DentistLicenseNumber", string.IsNullOrEmpty(DentistLicenseNumber) ? (object)DBNull.Value : DentistLicenseNumber);
                        command.AddParameter("@UPIN", string.IsNullOrEmpty(UPIN) ? (object)DBNull.Value : UPIN);
                        command.AddParameter("@PPONumber", string.IsNullOrEmpty(PPONumber) ? (object)DBNull.Value : PPONumber);
                        command.AddParameter("@DEANumber", string.IsNullOrEmpty(DEA) ? (object)DBNull.Value : DEA);
                        command.AddParameter("@SocialSecurity", string.IsNullOrEmpty(SocialSecurity) ? (object)DBNull.Value : SocialSecurity);
                        command.AddParameter("@NPI", string.IsNullOrEmpty(NPI) ? (object)DBNull.Value : NPI);
                        command.AddParameter("@PriorAuthorization", string.IsNullOrEmpty(PriorAuthorization) ? (object)DBNull.Value : PriorAuthorization);
                        command.AddParameter("@MutuallyDefined", string.IsNullOrEmpty(MutuallyDefined) ? (object)DBNull.Value : MutuallyDefined);
                        command.AddParameter("@ClinicName", string.IsNullOrEmpty(ClinicName) ? (object)DBNull.Value : ClinicName);
                        command.AddParameter("@LastName", string.IsNullOrEmpty(LastName) ? (object)DBNull.Value : LastName);
                        command.AddParameter("@FirstName", string.IsNullOrEmpty(FirstName) ? (object)DBNull.Value : FirstName);
                        command.AddParameter("@MiddleName", string.IsNullOrEmpty(MiddleName) ? (object)DBNull.Value : MiddleName);
                        command.AddParameter("@Suffix", string.IsNullOrEmpty(Suffix) ? (object)DBNull.Value : Suffix);
                        command.AddParameter("@Prefix", string.IsNullOrEmpty(Prefix) ? (object)DBNull.Value : Prefix);
                        command.AddParameter("@SpecialtyQualifier", string.IsNullOrEmpty(SpecialtyQualifier) ? (object)DBNull.Value : SpecialtyQualifier);
                        command.AddParameter("@SpecialtyCode", string.IsNullOrEmpty(SpecialtyCode) ? (object)DBNull.Value : SpecialtyCode);
                        command.AddParameter("@Address", string.IsNullOrEmpty(Address) ? (object)DBNull.Value : Address);
                        command.AddParameter("@Email", string.IsNullOrEmpty(Email) ? (object)DBNull.Value : Email);
                        command.AddParameter("@Phone1", string.IsNullOrEmpty(PhoneXml) ? (object)DBNull.Value : PhoneXml);
                        command.AddParameter("@Phone2", string.IsNullOrEmpty(FaxXml) ? (object)DBNull.Value : FaxXml);
                        command.AddParameter("@Phone3", string.IsNullOrEmpty(Phone3Xml) ? (object)DBNull.Value : Phone3Xml);
                        command.AddParameter("@Phone4", string.IsNullOrEmpty(Phone4Xml) ? (object)DBNull.Value : Phone4Xml);
                        command.AddParameter("@Phone5", string.IsNullOrEmpty(Phone5Xml) ? (object)DBNull.Value : Phone5Xml);
                        command.AddParameter("@Phone6", string.IsNullOrEmpty(Phone6Xml) ? (object)DBNull.Value : Phone6Xml);
                        command.AddParameter("@Phone7", string.IsNullOrEmpty(Phone7Xml) ? (object)DBNull.Value : Phone7Xml);
                        command.AddParameter("@Phone8", string.IsNullOrEmpty(Phone8Xml) ? (object)DBNull.Value : Phone8Xml);
                        command.AddParameter("@DEAAuthorizingName", string.IsNullOrEmpty(DEAAuthorizingName) ? (object)DBNull.Value : DEAAuthorizingName);
                        // DirectAddress and OrganizationID are never filled from the message in
                        // this method and are always sent as DBNull.
                        command.AddParameter("@DirectAddress", DBNull.Value);
                        command.AddParameter("@OrganizationID", DBNull.Value);
                        // The full inbound document is sent again with every prescriber, so a
                        // message holding N prescribers sends the whole XML N times.
                        command.AddParameter("@DownloadXML", m_oXmlInboundRequest.OuterXml.ToString());
                        command.AddParameter("@PharmacyClearinghouseUid", _pharmacyClearinghouse.PharmacyClearinghouseUid);
                        command.AddParameter("@Inactive", Inactive);
                        command.AddParameter("@LastModifiedDate", LastModifiedDate);
                        // A long timeout is set on every call, because each one runs a separate
                        // stored procedure execution.
                        command.Timeout = 600;

                        // The stored procedure runs at once, one prescriber at a time. The
                        // SaveChanges after the loop applies to the inbound record's own changes.
                        m_erxInbound.Context.ExecuteNonQuery(command);
                    }

                }
                catch (Exception oEx)
                {
                    // Each failure is appended as an element that carries the SPI attribute and
                    // the exception message, so several failures pile up in one string.
                    m_sErrorMessage += "<error SPI='" + SPI + "'>" + oEx.Message + "</error>";
                    m_ErrorType = ProcessingErrorType.Transient;
                }
            }
            // The outcome goes into MessageXML: a fixed success sentence when no error was
            // recorded, otherwise the gathered error elements.
            if (m_erxInbound != null)
            {
                if (string.IsNullOrEmpty(m_sErrorMessage))
                {
                    m_erxInbound.MessageXML = "All records processed successfully";
                }
                else
                {
                    m_erxInbound.MessageXML = m_sErrorMessage;
                }
                // Processed is set to true whether or not any prescriber failed.
                if (! m_erxInbound.Processed)
                {
                    m_erxInbound.Processed = true;
                }
                // The inbound record is saved before reconciliation runs, so its processed state
                // and summary are stored even if reconciliation throws. That exception is not
                // caught here.
                m_erxInbound.Context.SaveChanges();
                // Reconciles the provider directory for the Surescripts integration partner
                // against the current master PRM database once, after every prescriber row has
                // been written.
                new ReconcileProviderDirectory(SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid).Reconcile(PRMServerContext.CurrentMaster.PrmDatabase);
            }
            return true;
        }

        /// <summary>
        /// Returns the gathered error elements, or an empty string if nothing failed since
        /// construction.
        /// </summary>
        public string getErrorMessage()
        {
            return m_sErrorMessage;
        }

        public string getRequestType()
        {
            // Returns a fixed request type code, the same for every instance.
            return "PRVBRD";
        }

        #endregion

        #region "Properties"
        /// <summary>
        /// A plain get/set over m_erxOutbound with no side effects. Nothing in this class gives it
        /// a value except this setter.
        /// </summary>
        public IEntityObject eRxOutbound
        {
            get
            {
                return m_erxOutbound;
            }
            set
            {
                m_erxOutbound = value;
            }
        }
        #endregion

    }
}
