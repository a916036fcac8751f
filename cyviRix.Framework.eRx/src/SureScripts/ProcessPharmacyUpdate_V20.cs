/*
 * Imports a pharmacy directory response into the master pharmacy store, with one stored-procedure
 * call per pharmacy. The constructor parses the response text once. ProcessInboundMessage then
 * finds the Pharmacy elements and reads each one's attributes. It folds the embedded service-level
 * and specialty XML into bit sums and flags, derives fixed GUID keys from the NCPDPID, decides
 * whether the record is active, and passes everything to UpdateMasterPharmacy_V4R6. Failures build
 * up in shared error fields rather than being thrown, so callers read ErrorType and
 * getErrorMessage after the call, and processing must happen before Dispose releases the parsed
 * XML.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Data;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util;

using ApplicationServer.Interfaces;

using Neo.Core;
using Neo.Database;

namespace cyviRix.Framework.eRx.SureScripts
{
    /// <summary>
    /// Each instance handles one inbound pharmacy directory payload. The parsed response and the
    /// error state live on the instance, so a second ProcessInboundMessage call on the same object
    /// appends to the errors left by the first.
    /// </summary>
    public class ProcessPharmacyUpdate_V20 : IeRxProcessInbound, IDisposable
    {
        protected IDBContext _dbContext;
        /// <summary>
        /// Parsed once in the constructor and read by ProcessInboundMessage; Dispose sets it to
        /// null.
        /// </summary>
        protected XElement _pharmacyResponseElement;
        protected IEntityObject m_erxOutbound = null;
        /// <summary>
        /// Holds one block per failed pharmacy, separated by CRLF. It starts empty so the first
        /// block gets no leading separator.
        /// </summary>
        protected String m_sErrorMessage = String.Empty;
        /// <summary>
        /// Stays ErrorNone unless a pharmacy fails or a bit sum overflows, and nothing in this
        /// class resets it.
        /// </summary>
        protected ProcessingErrorType m_ErrorType = ProcessingErrorType.ErrorNone;
        /// <summary>
        /// Used only to build the zero padding inside the derived GUIDs.
        /// </summary>
        protected formatting m_oFormat = new formatting();

        /// <summary>
        /// Parsing happens here, so malformed response text throws from the constructor before any
        /// database work; the context is only stored and opened later.
        /// </summary>
        public ProcessPharmacyUpdate_V20(cyviRix.Framework.Interfaces.IDBContext dbContext, string pharmacyResponse)
        {
            _dbContext = dbContext;
            _pharmacyResponseElement = XElement.Parse(pharmacyResponse);
        }

        /// <summary>
        /// Read-only view of the error outcome recorded during processing; the main method returns
        /// true even when this reports errors.
        /// </summary>
        public ProcessingErrorType ErrorType
        {
            get
            {
                return m_ErrorType;
            }
        }

        /* IeRxProcessInbound */
#region IeRxProcessInbound

        public virtual bool ProcessInboundMessage()
        {
            // Opens one object context for the whole batch and keeps each pharmacy's failure
            // local. An exception inside one pharmacy is caught, recorded with its NCPDPID, and
            // the loop moves on. The return value is always true, so success must be judged from
            // ErrorType and getErrorMessage.
            using (ObjectContext oContext = _dbContext.GetObjectContext(this.GetType().ToString(), true, null))
            {
                // Defaults to true and is only overridden when the payload's root is itself a
                // PharmacyResponse element; in that case a missing attribute yields false.
                bool bUpdateToLocalPharmacyList = true;
                try
                {
                    ListPhoneTypeFactory ListPhoneTyepFactory = new ListPhoneTypeFactory(oContext);
                    IEntityObjectList<ListPhoneType> phoneTypeList = ListPhoneTyepFactory.FindAllObjects();

                    // First tries the enveloped shape, with Pharmacy elements under
                    // Body/PharmacyResponse relative to the root.
                    List<XElement> pharmacyList = _pharmacyResponseElement.XPathSelectElements(@"Body/PharmacyResponse/Pharmacy").OfType<XElement>().ToList();
                    if (pharmacyList == null || pharmacyList.Count() <= 0)
                    {
                        // Fallback for a bare payload whose root holds Pharmacy children directly;
                        // only on this path can the local-list flag come from the payload.
                        if (_pharmacyResponseElement.Name.LocalName.Equals("PharmacyResponse"))
                        {
                            bUpdateToLocalPharmacyList = XUtil.GetAttributeValue(_pharmacyResponseElement, "updateToLocalPharmacyList", false);
                        }
                        // Selects direct Pharmacy children of the root; a root with none leaves
                        // the list empty and the loop does nothing.
                        pharmacyList = _pharmacyResponseElement.XPathSelectElements(@"Pharmacy").OfType<XElement>().ToList();
                    }

                    foreach (XElement xeResponse in pharmacyList)
                    {
                        string sNCPDPID = string.Empty;
                        try
                        {
                            // Reset before each parse so the catch block can report the ID, or an
                            // empty one, even when processing fails partway.
                            sNCPDPID = XUtil.GetAttributeValue(xeResponse, "NCPDPID", string.Empty);
                            // Records whose NCPDPID is not numeric are skipped with no error
                            // entry, because the key derivation below needs digits only.
                            if (eRxUtil.IsNumeric(sNCPDPID))
                            {
                                string sOrganizationName = XUtil.GetAttributeValue(xeResponse, "OrganizationName", string.Empty);

                                /* Physical Address */
                                string sAddressLine1 = XUtil.GetAttributeValue(xeResponse, "AddressLine1", string.Empty);
                                string sAddressLine2 = XUtil.GetAttributeValue(xeResponse, "AddressLine2", string.Empty);
                                string sCity = XUtil.GetAttributeValue(xeResponse, "City", string.Empty);
                                string sState = XUtil.GetAttributeValue(xeResponse, "State", string.Empty);
                                string sZip = XUtil.GetAttributeValue(xeResponse, "Zip", string.Empty);

                                string sPhonePrimary = XUtil.GetAttributeValue(xeResponse, "PhonePrimary", string.Empty);
                                string sFax = XUtil.GetAttributeValue(xeResponse, "Fax", string.Empty);
                                string sEmail = XUtil.GetAttributeValue(xeResponse, "Email", string.Empty);

                                // Missing start and end times default to the widest possible
                                // range, so absent attributes never make a record inactive on
                                // their own.
                                DateTime dtActiveStartTime = XUtil.GetAttributeValue(xeResponse, "ActiveStartTime", DateTime.MinValue);
                                DateTime dtActiveEndTime = XUtil.GetAttributeValue(xeResponse, "ActiveEndTime", DateTime.MaxValue);

                                // Service Level uses binary math to make 64 possible permutations: ServiceLevelCode
                                long iServiceLevel = 0;
                                // The attribute carries XML as text and is parsed here; malformed
                                // text throws and lands in the per-pharmacy catch.
                                string sServiceLevel = XUtil.GetAttributeValue(xeResponse, "ServiceLevel", string.Empty);
                                if (!string.IsNullOrEmpty(sServiceLevel))
                                {
                                    List<XElement> serviceLevelList = XElement.Parse(sServiceLevel).XPathSelectElements("Service").ToList();
                                    for (int i = 0; i < serviceLevelList.Count(); i++)
                                    {
                                        XElement serviceElement = serviceLevelList.ElementAt(i);
                                        // Only services with a positive ePrescribe value count
                                        // toward the sum. For example, Service elements with
                                        // ePrescribe 1 and BitValues 1 and 4 give 5, while one
                                        // with ePrescribe 0 adds nothing.
                                        if (XUtil.HasAttribute(serviceElement, "ePrescribe") && XUtil.GetAttributeValue(serviceElement, "ePrescribe", 0) > 0)
                                        {
                                            try
                                            {
                                                // The sum runs in checked int arithmetic, so going
                                                // past the int range throws OverflowException. That
                                                // records an error and stops adding, and the
                                                // pharmacy is still written with the partial sum.
                                                iServiceLevel = checked((int)iServiceLevel + XUtil.GetAttributeValue(serviceElement, "BitValue", 0));
                                            }
                                            catch (OverflowException ex)
                                            {
                                                eRxUtil.FormatPharmacyDirectoryDownloadErrorMessage(sNCPDPID, serviceElement, ex, ref m_ErrorType, ref m_sErrorMessage);
                                                break;
                                            }
                                        }

                                    }
                                }

                                string sPartnerAccount = XUtil.GetAttributeValue(xeResponse, "PartnerAccount", string.Empty);
                                string sLastChangedDate = XUtil.GetAttributeValue(xeResponse, "LastModifiedDate", string.Empty);
                                string sCrossStreet = XUtil.GetAttributeValue(xeResponse, "CrossStreet", string.Empty);
                                string sRecordChange = XUtil.GetAttributeValue(xeResponse, "RecordChange", string.Empty);
                                string sNPI = XUtil.GetAttributeValue(xeResponse, "NPI", string.Empty);

                                // Specialty Type uses binary math to make 64 possible permutations: SpecialtyID
                                string sMailOrderEnabled = "0";
                                // Kept as "0"/"1" strings and turned into booleans just before the
                                // call.
                                string sIsFaxOnly = "0";
                                long iSpecialtyID = 0;
                                string sSpecialtyType = XUtil.GetAttributeValue(xeResponse, "SpecialtyType", string.Empty);
                                if (!string.IsNullOrEmpty(sSpecialtyType))
                                {
                                    XElement xeSpecialtyType = XElement.Parse(sSpecialtyType);

                                    // Mail Order Check
                                    XElement xeSpecialty = xeSpecialtyType.XPathSelectElement("Specialty[@Name=\"MailOrder\"]");
                                    // The flags depend only on whether a Specialty with that exact
                                    // Name exists, not on any of its other attributes.
                                    if (xeSpecialty != null)
                                    {
                                        sMailOrderEnabled = "1";
                                    }

                                    // Fax Pharmacy Check
                                    xeSpecialty = xeSpecialtyType.XPathSelectElement("Specialty[@Name=\"FaxPharmacySurescripts\"]");
                                    if (xeSpecialty != null)
                                    {
                                        sIsFaxOnly = "1";
                                    }

                                    // Unlike the service sum, every Specialty element adds its
                                    // BitValue with no filter; a missing BitValue adds 0.
                                    List<XElement> specialtyTypeList = xeSpecialtyType.XPathSelectElements("Specialty").ToList();
                                    for (int i = 0; i < specialtyTypeList.Count(); i++)
                                    {
                                        XElement xeSpecialtyElement = specialtyTypeList.ElementAt(i);

                                        try
                                        {
                                            // Uses the same checked summing and break-on-overflow
                                            // behaviour as the service level.
                                            iSpecialtyID = checked((int)iSpecialtyID + XUtil.GetAttributeValue(xeSpecialtyElement, "BitValue", 0));
                                        }
                                        catch (OverflowException ex)
                                        {
                                            eRxUtil.FormatPharmacyDirectoryDownloadErrorMessage(sNCPDPID, xeSpecialtyElement, ex, ref m_ErrorType, ref m_sErrorMessage);
                                            break;
                                        }
                                    }
                                }

                                string sFileID = XUtil.GetAttributeValue(xeResponse, "FileID", string.Empty);
                                string sStateLicenseNumber = XUtil.GetAttributeValue(xeResponse, "StateLicenseNumber", string.Empty);
                                string sMedicareNumber = XUtil.GetAttributeValue(xeResponse, "MedicareNumber", string.Empty);
                                string sMedicaidNumber = XUtil.GetAttributeValue(xeResponse, "MedicaidNumber", string.Empty);
                                string sPPONumber = XUtil.GetAttributeValue(xeResponse, "PPONumber", string.Empty);
                                string sPayerID = XUtil.GetAttributeValue(xeResponse, "PayerID", string.Empty);
                                string sBINLocationNumber = XUtil.GetAttributeValue(xeResponse, "BINLocationNumber", string.Empty);
                                string sDEANumber = XUtil.GetAttributeValue(xeResponse, "DEANumber", string.Empty);
                                string sHIN = XUtil.GetAttributeValue(xeResponse, "HIN", string.Empty);
                                string sSecondaryCoverage = XUtil.GetAttributeValue(xeResponse, "SecondaryCoverage", string.Empty);
                                string sNAICCode = XUtil.GetAttributeValue(xeResponse, "NAICCode", string.Empty);
                                string sPromotionNumber = XUtil.GetAttributeValue(xeResponse, "PromotionNumber", string.Empty);
                                string sSocialSecurity = XUtil.GetAttributeValue(xeResponse, "SocialSecurity", string.Empty);
                                string sPriorAuthorization = XUtil.GetAttributeValue(xeResponse, "PriorAuthorization", string.Empty);
                                string sMutuallyDefined = XUtil.GetAttributeValue(xeResponse, "MutuallyDefined", string.Empty);

                                string sDirectAddress = XUtil.GetAttributeValue(xeResponse, "DirectAddress", string.Empty);

                                string sOrganizationID = XUtil.GetAttributeValue(xeResponse, "OrganizationID", string.Empty);
                                string sParentOrganizationID = XUtil.GetAttributeValue(xeResponse, "ParentOrganizationID", string.Empty);

                                // The NCPDPID fills the last 12-character group of a GUID, and the
                                // leading group tells the record kinds apart. For NCPDPID 1234567,
                                // iRemainingDigits is 5, so the group is five pad characters
                                // followed by 1234567.
                                int iRemainingDigits = 12 - sNCPDPID.Length;
                                // The same NCPDPID always yields the same keys, so repeat
                                // downloads of one pharmacy pass the same master, address, phone
                                // and fax identifiers.
                                Guid guidMasterPharmacyUid = new Guid("00000000-0000-0000-0001-" + m_oFormat.GetZeroPad(iRemainingDigits) + sNCPDPID);

                                // A sub-record key is produced only when its source value is
                                // present. A null key later skips building that XML, so the
                                // matching parameter goes as DBNull.
                                Guid? guidAddressUid = (!string.IsNullOrEmpty(sAddressLine1)) ? new Guid("10000000-0000-0000-0001-" + m_oFormat.GetZeroPad(iRemainingDigits) + sNCPDPID) : (Guid?)null;
                                Guid? guidPhoneUid = (!string.IsNullOrEmpty(sPhonePrimary)) ? new Guid("20000000-0000-0000-0001-" + m_oFormat.GetZeroPad(iRemainingDigits) + sNCPDPID) : (Guid?)null;
                                Guid? guidFaxUid = (!string.IsNullOrEmpty(sFax)) ? new Guid("30000000-0000-0000-0001-" + m_oFormat.GetZeroPad(iRemainingDigits) + sNCPDPID) : (Guid?)null;

                                // Starts inactive; all three checks below must pass to clear it.
                                bool bInactive = true;

                                // Service Level Code == 1 means eRx is set up to transmit to the Pharmacy - indicates eRx enabled pharmacy - bit math / enumeration
                                if ((iServiceLevel & 1) == 1)
                                {
                                    // Both ends are compared against the current UTC time.
                                    // Example: a service sum of 5 (bit 1 set), a window covering
                                    // now and an empty RecordChange give an active record.
                                    // RecordChange "d" or "D", or a sum of 4, keeps it inactive.
                                    if (dtActiveStartTime.Ticks <= DateTime.Now.ToUniversalTime().Ticks && dtActiveEndTime.Ticks >= DateTime.Now.ToUniversalTime().Ticks)
                                    {
                                        if (string.IsNullOrEmpty(sRecordChange) || !sRecordChange.Equals("D", StringComparison.OrdinalIgnoreCase))
                                        {
                                            bInactive = false;
                                        }
                                    }
                                }

                                // An absent modification date is replaced with the current UTC
                                // time, formatted by ToString under the current culture.
                                if (string.IsNullOrEmpty(sLastChangedDate))
                                {
                                    sLastChangedDate = DateTime.UtcNow.ToString();
                                }

                                string sAddress = string.Empty;
                                if (guidAddressUid.HasValue)
                                {
                                    sAddress = eRxMessageXML.AddressToXml(sAddressLine1, sAddressLine2, sCity, sState, sZip);
                                }
                                string sPhone = string.Empty;
                                if (guidPhoneUid.HasValue)
                                {
                                    // Phone and fax XML carry the name and id of the matching
                                    // phone type, looked up through the same context.
                                    ListPhoneType phoneType = ListPhoneTyepFactory.FindObject(SystemGuid.PhoneType_Work); // Work
                                    sPhone = eRxMessageXML.PhoneToXml(sPhonePrimary, phoneType.Name, phoneType.PhoneTypeUid);
                                }
                                string sFaxXml = string.Empty;
                                if (guidFaxUid.HasValue)
                                {
                                    ListPhoneType phoneType = ListPhoneTyepFactory.FindObject(SystemGuid.PhoneType_Fax); // Fax
                                    sFaxXml = eRxMessageXML.PhoneToXml(sFax, phoneType.Name, phoneType.PhoneTypeUid);
                                }

                                // Each pharmacy is written by its own call to this stored
                                // procedure inside the loop.
                                DbObjectContextCommand dbObjectContextCommand = new DbObjectContextCommand(@"UpdateMasterPharmacy_V4R6");
                                dbObjectContextCommand.CommandType = CommandType.StoredProcedure;
                                dbObjectContextCommand.AddParameter(@"@masterPharmacyUid", guidMasterPharmacyUid);
                                // Empty optional values are sent as DBNull rather than empty
                                // strings; partnerAccount, NCPDPID and LastChangedDate are passed
                                // unchanged.
                                dbObjectContextCommand.AddParameter(@"@pharmacyName", string.IsNullOrEmpty(sOrganizationName) ? DBNull.Value : (object)sOrganizationName);
                                dbObjectContextCommand.AddParameter(@"@address", string.IsNullOrEmpty(sAddress) ? (object)DBNull.Value : sAddress);
                                dbObjectContextCommand.AddParameter(@"@phone", string.IsNullOrEmpty(sPhone) ? (object)DBNull.Value : sPhone);
                                dbObjectContextCommand.AddParameter(@"@fax", string.IsNullOrEmpty(sFaxXml) ? (object)DBNull.Value : sFaxXml);
                                // This import supplies no secondary phone, so the parameter is
                                // always null.
                                dbObjectContextCommand.AddParameter(@"@phoneOther", (object)DBNull.Value);
                                dbObjectContextCommand.AddParameter(@"@pharmacyClearinghouseUid", SystemGuid.PharmacyClearinghouseSureScriptsUid); // SureScripts
                                dbObjectContextCommand.AddParameter(@"@NCPDPID", sNCPDPID);
                                dbObjectContextCommand.AddParameter(@"@inactive", bInactive);
                                dbObjectContextCommand.AddParameter(@"@serviceLevelCode", iServiceLevel);
                                dbObjectContextCommand.AddParameter(@"@partnerAccount", sPartnerAccount);
                                dbObjectContextCommand.AddParameter(@"@NPI", string.IsNullOrEmpty(sNPI) ? DBNull.Value : (object)sNPI);
                                dbObjectContextCommand.AddParameter(@"@Email", string.IsNullOrEmpty(sEmail) ? DBNull.Value : (object)sEmail);
                                dbObjectContextCommand.AddParameter(@"@CrossStreet", string.IsNullOrEmpty(sCrossStreet) ? DBNull.Value : (object)sCrossStreet);
                                dbObjectContextCommand.AddParameter(@"@LastChangedDate", sLastChangedDate);
                                dbObjectContextCommand.AddParameter(@"@SpecialtyID", iSpecialtyID);
                                dbObjectContextCommand.AddParameter(@"@FileID", string.IsNullOrEmpty(sFileID) ? DBNull.Value : (object)sFileID);
                                dbObjectContextCommand.AddParameter(@"@StateLicenseNumber", string.IsNullOrEmpty(sStateLicenseNumber) ? DBNull.Value : (object)sStateLicenseNumber);
                                dbObjectContextCommand.AddParameter(@"@MedicareNumber", string.IsNullOrEmpty(sMedicareNumber) ? DBNull.Value : (object)sMedicareNumber);
                                dbObjectContextCommand.AddParameter(@"@MedicaidNumber", string.IsNullOrEmpty(sMedicaidNumber) ? DBNull.Value : (object)sMedicaidNumber);
                                dbObjectContextCommand.AddParameter(@"@PPONumber", string.IsNullOrEmpty(sPPONumber) ? DBNull.Value : (object)sPPONumber);
                                dbObjectContextCommand.AddParameter(@"@PayerID", string.IsNullOrEmpty(sPayerID) ? DBNull.Value : (object)sPayerID);
                                dbObjectContextCommand.AddParameter(@"@BINLocationNumber", string.IsNullOrEmpty(sBINLocationNumber) ? DBNull.Value : (object)sBINLocationNumber);
                                dbObjectContextCommand.AddParameter(@"@DEANumber", string.IsNullOrEmpty(sDEANumber) ? DBNull.Value : (object)sDEANumber);
                                dbObjectContextCommand.AddParameter(@"@HIN", string.IsNullOrEmpty(sHIN) ? DBNull.Value : (object)sHIN);
                                dbObjectContextCommand.AddParameter(@"@SecondaryCoverage", string.IsNullOrEmpty(sSecondaryCoverage) ? DBNull.Value : (object)sSecondaryCoverage);
                                dbObjectContextCommand.AddParameter(@"@NAICCode", string.IsNullOrEmpty(sNAICCode) ? DBNull.Value : (object)sNAICCode);
                                dbObjectContextCommand.AddParameter(@"@PromotionNumber", string.IsNullOrEmpty(sPromotionNumber) ? DBNull.Value : (object)sPromotionNumber);
                                dbObjectContextCommand.AddParameter(@"@SocialSecurity", string.IsNullOrEmpty(sSocialSecurity) ? DBNull.Value : (object)sSocialSecurity);
                                dbObjectContextCommand.AddParameter(@"@PriorAuthorization", string.IsNullOrEmpty(sPriorAuthorization) ? DBNull.Value : (object)sPriorAuthorization);
                                dbObjectContextCommand.AddParameter(@"@MutuallyDefined", string.IsNullOrEmpty(sMutuallyDefined) ? DBNull.Value : (object)sMutuallyDefined);
                                // The raw embedded XML texts are stored alongside the sums derived
                                // from them, so the database receives both.
                                dbObjectContextCommand.AddParameter(@"@ServiceLevelCodeXML", string.IsNullOrEmpty(sServiceLevel) ? (object)DBNull.Value : sServiceLevel);
                                dbObjectContextCommand.AddParameter(@"@SpecialtyTypeXML", string.IsNullOrEmpty(sSpecialtyType) ? (object)DBNull.Value : sSpecialtyType);
                                dbObjectContextCommand.AddParameter(@"@OrganizationID", string.IsNullOrEmpty(sOrganizationID) ? DBNull.Value : (object)sOrganizationID);
                                dbObjectContextCommand.AddParameter(@"@ParentOrganizationID", string.IsNullOrEmpty(sParentOrganizationID) ? DBNull.Value : (object)sParentOrganizationID);
                                dbObjectContextCommand.AddParameter(@"@DirectAddress", string.IsNullOrEmpty(sDirectAddress) ? DBNull.Value : (object)sDirectAddress);

                                // Store XML
                                dbObjectContextCommand.AddParameter(@"@DownloadXML", xeResponse.ToString());

                                // MailOrder Enabled?
                                bool bIsMailOrderEnabled = false;
                                // The string flag is parsed back into a boolean: "1" becomes true
                                // and "0" stays false.
                                if (!string.IsNullOrEmpty(sMailOrderEnabled)) // Mail Order
                                {
                                    int iValue = 0;
                                    if (int.TryParse(sMailOrderEnabled, out iValue) && iValue > 0)
                                    {
                                        bIsMailOrderEnabled = true;
                                    }
                                }
                                dbObjectContextCommand.AddParameter(@"@MailOrderEnabled", bIsMailOrderEnabled);

                                // Fax Pharmacy Check
                                bool bIsFaxOnly = false;
                                // Same conversion as the mail-order flag, driven by the
                                // FaxPharmacySurescripts specialty.
                                if (!string.IsNullOrEmpty(sIsFaxOnly)) // Fax Only Pharmacy
                                {
                                    int iValue = 0;
                                    if (int.TryParse(sIsFaxOnly, out iValue) && iValue > 0)
                                    {
                                        bIsFaxOnly = true;
                                    }
                                }

                                dbObjectContextCommand.AddParameter(@"@IsFaxOnly", bIsFaxOnly);

                                // Carries the same value for every pharmacy in the batch, because
                                // it is decided once before the loop.
                                dbObjectContextCommand.AddParameter(@"@updateToLocalPharmacyList", bUpdateToLocalPharmacyList);
                                dbObjectContextCommand.Timeout = 3636;

                                // Runs inside the per-pharmacy try, so a database failure is
                                // recorded against this NCPDPID and the next pharmacy is still
                                // attempted.
                                oContext.ExecuteNonQuery(dbObjectContextCommand);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The separator goes before every block but the first, keeping
                            // messages from several pharmacies apart.
                            if (!string.IsNullOrEmpty(m_sErrorMessage))
                            {
                                m_sErrorMessage += "\r\n";
                            }
                            // Includes the full exception text, stack trace included, so each
                            // block may span several lines.
                            m_sErrorMessage += string.Format("Import pharmacy error NCPDPID=\"{0}\"\r\n{1}", sNCPDPID, ex.ToString());
                            m_ErrorType = ProcessingErrorType.ErrorProcessing;
                        }
                    }
                }
                finally
                {
                }

                // Saves only when the context reports tracked changes, using the same timeout as
                // the per-pharmacy commands.
                if (oContext.HasChanges)
                {
                    oContext.SaveChanges(true, 3636);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns every failure recorded so far, or an empty string when none occurred.
        /// </summary>
        public string getErrorMessage()
        {
            return m_sErrorMessage;
        }

        /// <summary>
        /// A fixed request-type code for this handler; it does not depend on the payload.
        /// </summary>
        public string getRequestType()
        {
            return "PRVBRD";
        }

        /// <summary>
        /// Only stored and returned; the import logic never reads it.
        /// </summary>
        public Neo.Core.IEntityObject eRxOutbound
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

        /// <summary>
        /// Drops the references to the parsed response and the formatter, so ProcessInboundMessage
        /// must be called before this. The database context is not disposed here.
        /// </summary>
        public void Dispose()
        {
            _pharmacyResponseElement = null;
            m_oFormat = null;
            // No other classes to dispose at this time...
        }
    }
}
