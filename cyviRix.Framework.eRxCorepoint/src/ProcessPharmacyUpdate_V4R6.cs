/*
 * Reads a downloaded pharmacy directory message and writes each pharmacy record into the master
 * pharmacy table through the UpdateMasterPharmacy_V4R6 stored procedure. The constructor parses
 * the whole response once; ProcessInboundMessage then opens an object context, loads the
 * clearinghouse partner and the phone types, and walks every Pharmacy element. For each one it
 * pulls the attributes, derives service-level and specialty bit sums, an inactive flag and fixed
 * GUIDs keyed on the NCPDPID, then calls the procedure. Per-record failures are gathered into the
 * error message and ErrorType rather than thrown, so callers read those after the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Data;

using Neo.Core;
using Neo.Database;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;

using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework;
using ApplicationServer.Interfaces;

namespace cyviRix.Framework.eRxCorepoint
{
    /// <summary>
    /// Implements the inbound-processing contract: construct with the raw response, call
    /// ProcessInboundMessage, then read ErrorType and getErrorMessage.
    /// </summary>
    public class ProcessPharmacyUpdate_V4R6 : IeRxProcessInbound, IDisposable
    {
        /// <summary>
        /// Supplied by the caller and only used to open an object context, so Dispose leaves it
        /// alone.
        /// </summary>
        protected IDBContext _dbContext;

        /// <summary>
        /// Parsed root of the response; every Pharmacy record is read from under it.
        /// </summary>
        protected XElement _pharmacyResponseElement;
        protected IEntityObject m_erxOutbound;

        /// <summary>
        /// Grows across the loop with one error fragment per failed pharmacy, so one bad record
        /// does not hide others.
        /// </summary>
        protected String m_sErrorMessage;
        /// <summary>
        /// Stays None unless at least one record fails, and then holds SaveMasterPharmacyFailed.
        /// </summary>
        protected ProcessingErrorType m_ErrorType;
        protected formatting m_oFormat;

        public ProcessPharmacyUpdate_V4R6(IDBContext dbContext, string pharmacyResponse)
        {
            this._dbContext = dbContext;

            // Malformed XML throws here, before any database work starts.
            _pharmacyResponseElement = XElement.Parse(pharmacyResponse);

            m_erxOutbound = null;
            m_sErrorMessage = String.Empty;
            m_ErrorType = ProcessingErrorType.None;
            m_oFormat = new formatting();
        }

        public ProcessingErrorType ErrorType
        {
            get
            {
                return m_ErrorType;
            }
        }

        /// <summary>
        /// Returns true even when records failed; success must be judged from ErrorType or
        /// getErrorMessage.
        /// </summary>
        public virtual bool ProcessInboundMessage()
        {
            using (ObjectContext ctx = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                // Fetched once, and its IntegrationPartnerUid is passed as the clearinghouse for
                // every pharmacy.
                ListIntegrationPartner eRxServicePartner = eRxCorepointUtil.GeteRxServiceIntegrationPartner(ctx);

                ListPhoneTypeFactory listPhoneTypeFactory = new ListPhoneTypeFactory(ctx);
                // Phone types are loaded once before the loop, ahead of the per-pharmacy Work and
                // Fax lookups.
                listPhoneTypeFactory.FindAllObjects();

                // Reused as scratch for both the Service and the Specialty lists of each record.
                List<XElement> listElemPharmacyInfo;
                // Each element yielded for Pharmacy is one record, handled inside its own try so
                // one failure does not stop the rest.
                foreach (XElement elemPharmacy in eRxCorepointUtil.Unzip(_pharmacyResponseElement, "Pharmacy", false))
                {
                    // Declared outside the try so the catch can tag the error with the ID read so
                    // far.
                    string strNCPDPID = string.Empty;
                    try
                    {
                        strNCPDPID = XUtil.GetAttributeValue<string>(elemPharmacy, "NCPDPID", string.Empty);
                        // Records whose NCPDPID fails IsNumeric are skipped silently, with no
                        // error logged.
                        if (false == eRxCorepointUtil.IsNumeric(strNCPDPID))
                            continue;

                        string strOrganizationName = XUtil.GetAttributeValue<string>(elemPharmacy, "OrganizationName", string.Empty);
                        string strAddressLine1 = XUtil.GetAttributeValue<string>(elemPharmacy, "AddressLine1", string.Empty);
                        string strAddressLine2 = XUtil.GetAttributeValue<string>(elemPharmacy, "AddressLine2", string.Empty);
                        string strCity = XUtil.GetAttributeValue<string>(elemPharmacy, "City", string.Empty);
                        string strState = XUtil.GetAttributeValue<string>(elemPharmacy, "State", string.Empty);
                        string strZip = XUtil.GetAttributeValue<string>(elemPharmacy, "Zip", string.Empty);
                        string strPhonePrimary = XUtil.GetAttributeValue<string>(elemPharmacy, "PhonePrimary", string.Empty);
                        string strFax = XUtil.GetAttributeValue<string>(elemPharmacy, "Fax", string.Empty);
                        string strEmail = XUtil.GetAttributeValue<string>(elemPharmacy, "Email", string.Empty);

                        //Check Inactive
                        DateTime activeStart = XUtil.GetAttributeValue<DateTime>(elemPharmacy, "ActiveStartTime", DateTime.MinValue);
                        // A missing start defaults to MinValue and a missing end to MaxValue, so
                        // an absent window never makes a record inactive by itself.
                        DateTime activeEnd = XUtil.GetAttributeValue<DateTime>(elemPharmacy, "ActiveEndTime", DateTime.MaxValue);
                        Int64 serviceLevelCode = 0;

                        // ServiceLevel holds an XML fragment as attribute text, parsed separately
                        // below.
                        string strServiceLevel = XUtil.GetAttributeValue<string>(elemPharmacy, "ServiceLevel", string.Empty);
                        if (!String.IsNullOrEmpty(strServiceLevel))
                        {
                            listElemPharmacyInfo = XElement.Parse(strServiceLevel).XPathSelectElements("Service").ToList();
                            // Adds the BitValue of each Service whose ePrescribe is above zero;
                            // for services with BitValue 1 and 4 enabled and 2 disabled, the code
                            // is 5.
                            for (int i = 0; i < listElemPharmacyInfo.Count(); i++)
                            {
                                XElement elem = listElemPharmacyInfo.ElementAt(i);
                                if (XUtil.GetAttributeValue<int>(elem, "ePrescribe", 0) > 0)
                                {
                                    serviceLevelCode += XUtil.GetAttributeValue<int>(elem, "BitValue", 0);
                                }
                            }
                        }

                        string strPartnerAccount = XUtil.GetAttributeValue<string>(elemPharmacy, "PartnerAccount", string.Empty);
                        string strLastModifiedDate = XUtil.GetAttributeValue<string>(elemPharmacy, "LastModifiedDate", string.Empty);
                        string strCrossStreet = XUtil.GetAttributeValue<string>(elemPharmacy, "CrossStreet", string.Empty);
                        string strRecordChange = XUtil.GetAttributeValue<string>(elemPharmacy, "RecordChange", string.Empty);
                        string strNPI = XUtil.GetAttributeValue<string>(elemPharmacy, "NPI", string.Empty);

                        string strMailOrderEnabled = "0", strIsFaxOnly = "0";
                        Int64 specialtyId = 0;
                        // SpecialtyType is also an XML fragment in an attribute, parsed the same
                        // way.
                        string strSpecialtyType = XUtil.GetAttributeValue<string>(elemPharmacy, "SpecialtyType", string.Empty);
                        if (!string.IsNullOrEmpty(strSpecialtyType))
                        {
                            XElement elem = XElement.Parse(strSpecialtyType);

                            // Only the presence of a Specialty with this Name matters; its other
                            // attributes are not checked.
                            XElement elemMailOrder = elem.XPathSelectElement("Specialty[@Name=\"MailOrder\"]");
                            if (elemMailOrder != null)
                            {
                                strMailOrderEnabled = "1";
                            }
                            XElement elemFaxOnly = elem.XPathSelectElement("Specialty[@Name=\"FaxPharmacySurescripts\"]");
                            if (elemFaxOnly != null)
                            {
                                strIsFaxOnly = "1";
                            }

                            // Unlike the service sum, every Specialty BitValue is added whether or
                            // not it is enabled.
                            listElemPharmacyInfo = XElement.Parse(strSpecialtyType).XPathSelectElements("Specialty").ToList();
                            for (int i = 0; i < listElemPharmacyInfo.Count(); i++)
                            {
                                XElement elemSpecialty = listElemPharmacyInfo.ElementAt(i);

                                specialtyId += XUtil.GetAttributeValue<int>(elemSpecialty, "BitValue", 0);
                            }
                        }

                        string strFileID = XUtil.GetAttributeValue<string>(elemPharmacy, "FileID", string.Empty);
                        string strStateLicenseNumber = XUtil.GetAttributeValue<string>(elemPharmacy, "StateLicenseNumber", string.Empty);
                        string strMedicareNumber = XUtil.GetAttributeValue<string>(elemPharmacy, "MedicareNumber", string.Empty);
                        string strMedicaidNumber = XUtil.GetAttributeValue<string>(elemPharmacy, "MedicaidNumber", string.Empty);
                        string strPPONumber = XUtil.GetAttributeValue<string>(elemPharmacy, "PPONumber", string.Empty);
                        string strPayerID = XUtil.GetAttributeValue<string>(elemPharmacy, "PayerID", string.Empty);
                        string strBinLocationNumber = XUtil.GetAttributeValue<string>(elemPharmacy, "BINLocationNumber", string.Empty);
                        string strDEANumber = XUtil.GetAttributeValue<string>(elemPharmacy, "DEANumber", string.Empty);
                        string strHIN = XUtil.GetAttributeValue<string>(elemPharmacy, "HIN", string.Empty);
                        string strSecondaryCoverage = XUtil.GetAttributeValue<string>(elemPharmacy, "SecondaryCoverage", string.Empty);
                        string strNAICCode = XUtil.GetAttributeValue<string>(elemPharmacy, "NAICCode", string.Empty);
                        string strPromotionNumber = XUtil.GetAttributeValue<string>(elemPharmacy, "PromotionNumber", string.Empty);
                        string strSocialSecurity = XUtil.GetAttributeValue<string>(elemPharmacy, "SocialSecurity", string.Empty);
                        string strPriorAuthorization = XUtil.GetAttributeValue<string>(elemPharmacy, "PriorAuthorization", string.Empty);
                        string strMutuallyDefined = XUtil.GetAttributeValue<string>(elemPharmacy, "MutuallyDefined", string.Empty);
                        string strDirectAddress = XUtil.GetAttributeValue<string>(elemPharmacy, "DirectAddress", string.Empty);
                        string strOrganizationID = XUtil.GetAttributeValue<string>(elemPharmacy, "OrganizationID", string.Empty);
                        string strParentOrganizationID = XUtil.GetAttributeValue<string>(elemPharmacy, "ParentOrganizationID", string.Empty);

                        // The last GUID group must be twelve characters, so the count of padding
                        // ahead of the NCPDPID is twelve minus its length; a seven-digit ID gives
                        // 5.
                        int zeros = 12 - strNCPDPID.Length;
                        // GUIDs are built from the NCPDPID, so the same pharmacy maps to the same
                        // key on every download; the first group tells the master, address, phone
                        // and fax keys apart.
                        Guid masterPharmacyUid = new Guid("00000000-0000-0000-0001-" + m_oFormat.GetZeroPad(zeros) + strNCPDPID);
                        // The address, phone and fax GUIDs are null when their source field is
                        // empty, and below they serve only as HasValue tests for whether to build
                        // that fragment.
                        Guid? addressUid = (string.IsNullOrEmpty(strAddressLine1)) ? null : (Guid?)new Guid("10000000-0000-0000-0001-" + m_oFormat.GetZeroPad(zeros) + strNCPDPID);
                        Guid? phoneUid = (string.IsNullOrEmpty(strPhonePrimary)) ? null : (Guid?)new Guid("20000000-0000-0000-0001-" + m_oFormat.GetZeroPad(zeros) + strNCPDPID);
                        Guid? faxUid = (string.IsNullOrEmpty(strFax)) ? null : (Guid?)new Guid("30000000-0000-0000-0001-" + m_oFormat.GetZeroPad(zeros) + strNCPDPID);

                        // Bit 1 of the service-level sum; with the 5 above, 5 AND 1 is 1, so the
                        // pharmacy counts as NewRx-capable.
                        const Int64 ServiceLevelCodeNewRx = 0x0000000000000001;

                        // A pharmacy starts inactive and becomes active only when all three checks
                        // below pass.
                        bool isInactive = true;

                        if ((serviceLevelCode & ServiceLevelCodeNewRx) == ServiceLevelCodeNewRx)
                        {
                            // Compares raw ticks, so both ends are matched against the current UTC
                            // time whatever Kind the parsed dates carry; the bounds are inclusive.
                            if (activeStart.Ticks <= DateTime.Now.ToUniversalTime().Ticks && activeEnd.Ticks >= DateTime.Now.ToUniversalTime().Ticks)
                            {
                                //Update inactivate flag with Record change status to 'A' (Add) or 'C' (Change)
                                if (!((!String.IsNullOrEmpty(strRecordChange) && strRecordChange.Equals(@"D", System.StringComparison.OrdinalIgnoreCase))))
                                {
                                    isInactive = false;
                                }
                            }
                        }
                        // With no LastModifiedDate the current UTC time is sent as text in the
                        // current culture's format.
                        if (string.IsNullOrEmpty(strLastModifiedDate))
                            strLastModifiedDate = DateTime.UtcNow.ToString();

                        //write address to xml
                        string address = string.Empty;
                        if (addressUid.HasValue)
                        {
                            address = eRxMessageXML.AddressToXml(strAddressLine1, strAddressLine2, strCity, strState, strZip);
                        }

                        //write phone to xml
                        string phone = string.Empty;
                        if (phoneUid.HasValue)
                        {
                            // The Work phone type supplies the name and UID written into the phone
                            // fragment.
                            ListPhoneType listPhoneType = listPhoneTypeFactory.FindObject(SystemGuid.PhoneType_Work);
                            phone = eRxMessageXML.PhoneToXml(strPhonePrimary, listPhoneType.Name, listPhoneType.PhoneTypeUid);
                        }

                        //write fax to xml
                        string fax = string.Empty;
                        if (faxUid.HasValue)
                        {
                            // The fax fragment uses the same builder as the phone, told apart by
                            // the Fax phone type.
                            ListPhoneType listPhoneType = listPhoneTypeFactory.FindObject(SystemGuid.PhoneType_Fax);
                            fax = eRxMessageXML.PhoneToXml(strFax, listPhoneType.Name, listPhoneType.PhoneTypeUid);
                        }
                        //call the SP
                        DbObjectContextCommand cmdUpdateMasterPharmacy = new DbObjectContextCommand("UpdateMasterPharmacy_V4R6");
                        cmdUpdateMasterPharmacy.CommandType = CommandType.StoredProcedure;
                        cmdUpdateMasterPharmacy.AddParameter("@masterPharmacyUid", masterPharmacyUid);
                        // Every optional text parameter follows this pattern: an empty string goes
                        // to the procedure as DBNull, never as an empty value.
                        cmdUpdateMasterPharmacy.AddParameter("@pharmacyName", (string.IsNullOrEmpty(strOrganizationName)) ? (Object)DBNull.Value : strOrganizationName);
                        cmdUpdateMasterPharmacy.AddParameter("@address", (string.IsNullOrEmpty(address)) ? (Object)DBNull.Value : address);
                        cmdUpdateMasterPharmacy.AddParameter("@phone", (string.IsNullOrEmpty(phone)) ? (Object)DBNull.Value : phone);
                        cmdUpdateMasterPharmacy.AddParameter("@fax", (string.IsNullOrEmpty(fax)) ? (Object)DBNull.Value : fax);
                        // No secondary phone is taken from the message, so this is always DBNull.
                        cmdUpdateMasterPharmacy.AddParameter("@phoneOther", (Object)DBNull.Value);
                        cmdUpdateMasterPharmacy.AddParameter("@pharmacyClearinghouseUid", eRxServicePartner.IntegrationPartnerUid);
                        cmdUpdateMasterPharmacy.AddParameter("@NCPDPID", strNCPDPID);
                        cmdUpdateMasterPharmacy.AddParameter("@inactive", isInactive);
                        cmdUpdateMasterPharmacy.AddParameter("@serviceLevelCode", serviceLevelCode);
                        // Unlike most text fields, PartnerAccount is passed as-is even when empty.
                        cmdUpdateMasterPharmacy.AddParameter("@partnerAccount", strPartnerAccount);
                        cmdUpdateMasterPharmacy.AddParameter("@NPI", (string.IsNullOrEmpty(strNPI)) ? (Object)DBNull.Value : strNPI);
                        cmdUpdateMasterPharmacy.AddParameter("@Email", string.IsNullOrEmpty(strEmail) ? (Object)DBNull.Value : strEmail);
                        cmdUpdateMasterPharmacy.AddParameter("@CrossStreet", string.IsNullOrEmpty(strCrossStreet) ? (Object)DBNull.Value : strCrossStreet);
                        cmdUpdateMasterPharmacy.AddParameter("@LastChangedDate", strLastModifiedDate);
                        cmdUpdateMasterPharmacy.AddParameter("@SpecialtyID", specialtyId);
                        cmdUpdateMasterPharmacy.AddParameter("@FileID", string.IsNullOrEmpty(strFileID) ? (Object)DBNull.Value : strFileID);
                        cmdUpdateMasterPharmacy.AddParameter("@StateLicenseNumber", string.IsNullOrEmpty(strStateLicenseNumber) ? (Object)DBNull.Value : strStateLicenseNumber);
                        cmdUpdateMasterPharmacy.AddParameter("@MedicareNumber", string.IsNullOrEmpty(strMedicareNumber) ? (Object)DBNull.Value : strMedicareNumber);
                        cmdUpdateMasterPharmacy.AddParameter("@MedicaidNumber", string.IsNullOrEmpty(strMedicaidNumber) ? (Object)DBNull.Value : strMedicaidNumber);
                        cmdUpdateMasterPharmacy.AddParameter("@PPONumber", string.IsNullOrEmpty(strPPONumber) ? (Object)DBNull.Value : strPPONumber);
                        cmdUpdateMasterPharmacy.AddParameter("@PayerID", string.IsNullOrEmpty(strPayerID) ? (Object)DBNull.Value : strPayerID);
                        cmdUpdateMasterPharmacy.AddParameter("@BINLocationNumber", string.IsNullOrEmpty(strBinLocationNumber) ? (Object)DBNull.Value : strBinLocationNumber);
                        cmdUpdateMasterPharmacy.AddParameter("@DEANumber", string.IsNullOrEmpty(strDEANumber) ? (Object)DBNull.Value : strDEANumber);
                        cmdUpdateMasterPharmacy.AddParameter("@HIN", string.IsNullOrEmpty(strHIN) ? (Object)DBNull.Value : strHIN);
                        cmdUpdateMasterPharmacy.AddParameter("@SecondaryCoverage", string.IsNullOrEmpty(strSecondaryCoverage) ? (Object)DBNull.Value : strSecondaryCoverage);
                        cmdUpdateMasterPharmacy.AddParameter("@NAICCode", string.IsNullOrEmpty(strNAICCode) ? (Object)DBNull.Value : strNAICCode);
                        cmdUpdateMasterPharmacy.AddParameter("@PromotionNumber", string.IsNullOrEmpty(strPromotionNumber) ? (Object)DBNull.Value : strPromotionNumber);
                        cmdUpdateMasterPharmacy.AddParameter("@SocialSecurity", string.IsNullOrEmpty(strSocialSecurity) ? (Object)DBNull.Value : strSocialSecurity);
                        cmdUpdateMasterPharmacy.AddParameter("@PriorAuthorization", string.IsNullOrEmpty(strPriorAuthorization) ? (Object)DBNull.Value : strPriorAuthorization);
                        cmdUpdateMasterPharmacy.AddParameter("@MutuallyDefined", string.IsNullOrEmpty(strMutuallyDefined) ? (Object)DBNull.Value : strMutuallyDefined);
                        // The raw service and specialty fragments go along with their derived sums
                        // so the procedure keeps the source XML.
                        cmdUpdateMasterPharmacy.AddParameter("@ServiceLevelCodeXML", string.IsNullOrEmpty(strServiceLevel) ? (Object)DBNull.Value : strServiceLevel);
                        cmdUpdateMasterPharmacy.AddParameter("@SpecialtyTypeXML", string.IsNullOrEmpty(strSpecialtyType) ? (Object)DBNull.Value : strSpecialtyType);
                        cmdUpdateMasterPharmacy.AddParameter("@OrganizationID", string.IsNullOrEmpty(strOrganizationID) ? (Object)DBNull.Value : strOrganizationID);
                        cmdUpdateMasterPharmacy.AddParameter("@ParentOrganizationID", string.IsNullOrEmpty(strParentOrganizationID) ? (Object)DBNull.Value : strParentOrganizationID);
                        cmdUpdateMasterPharmacy.AddParameter("@DirectAddress", string.IsNullOrEmpty(strDirectAddress) ? (Object)DBNull.Value : strDirectAddress);
                        // The whole Pharmacy element as text, stored as the downloaded form of the
                        // record.
                        cmdUpdateMasterPharmacy.AddParameter("@DownloadXML", elemPharmacy.ToString());
                        bool bRet = false;
                        // The flag strings only hold 0 or 1, so the parse turns presence of the
                        // MailOrder specialty into true.
                        if (!String.IsNullOrEmpty(strMailOrderEnabled))
                        {
                            int value = 0;
                            int.TryParse(strMailOrderEnabled, out value);
                            if (value > 0)
                                bRet = true;
                        }
                        cmdUpdateMasterPharmacy.AddParameter("@MailOrderEnabled", bRet);
                        // Reset before the fax-only test so the mail-order result cannot carry
                        // over.
                        bRet = false;
                        if (!String.IsNullOrEmpty(strIsFaxOnly))
                        {
                            int value = 0;
                            int.TryParse(strIsFaxOnly, out value);
                            if (value > 0)
                                bRet = true;
                        }
                        cmdUpdateMasterPharmacy.AddParameter("@IsFaxOnly", bRet);
                        // Always true here, asking the procedure to also update the local pharmacy
                        // list.
                        cmdUpdateMasterPharmacy.AddParameter("@updateToLocalPharmacyList", true);
                        cmdUpdateMasterPharmacy.Timeout = 3636;

                        // Runs at once for each pharmacy, so records written before a later
                        // failure stay written.
                        ctx.ExecuteNonQuery(cmdUpdateMasterPharmacy);
                    }
                    catch (Exception ex)
                    {
                        // The error fragment carries the NCPDPID and the exception message;
                        // fragments are concatenated with no enclosing root element.
                        m_sErrorMessage += "<error NCPDPID='" + strNCPDPID + "'>" + ex.Message + "</error>";
                        m_ErrorType = ProcessingErrorType.SaveMasterPharmacyFailed;
                    }
                }

                // Saves only if something in the context changed; the procedure calls above do not
                // go through this save.
                if (ctx.HasChanges)
                {
                    ctx.SaveChanges(true, 3636);
                }
            }
            return true;
        }

        /// <summary>
        /// Empty when every record succeeded, otherwise the concatenated per-record error
        /// fragments.
        /// </summary>
        public string getErrorMessage()
        {
            return (m_sErrorMessage);
        }

        public string getRequestType()
        {
            // A fixed request type code that names this processor to its callers.
            return ("PRVBRD");
        }

        /// <summary>
        /// Stored and returned for the interface; ProcessInboundMessage neither reads nor sets it.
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

        #region IDisposable

        /// <summary>
        /// Drops the parsed response and the formatter; the database context belongs to the caller
        /// and is not disposed here.
        /// </summary>
        public void Dispose()
        {
            _pharmacyResponseElement = null;
            m_oFormat = null;
        }
        #endregion
    }
}
