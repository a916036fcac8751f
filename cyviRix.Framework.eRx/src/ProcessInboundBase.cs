/*
 * Ties inbound e-prescribing replies back to the outbound request they answer, and holds the
 * parsed request, the source and order identifiers and the error state that subclasses fill in
 * while processing. A reply is matched by reading the source UID or, failing that, the order
 * number as a GUID and searching three outbound tables in turn. Error replies then decide, by
 * message type and by code or text, whether a user-facing error is raised or the row is marked
 * successful. The other helpers turn reference-type codes into display names and claim-format
 * value types, and resolve a physician from a reference number, recording failures in the shared
 * error fields.
 */
using System;
using System.Xml;
using ApplicationServer.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;
using log4net;
using System.IO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.Framework.eRx
{
    /// <summary>
    /// Subclasses supply the parsing, the STS code and description values and the three
    /// Create...Message hooks; this class calls those hooks only when a reply cannot be matched to
    /// a row or when an error must be sent on.
    /// </summary>
    public abstract class ProcessInboundBase : IeRxProcessInbound
    {
        protected formatting m_oFormat;
        /// <summary>
        /// Identifier copied from the inbound message; the association and Locate methods try it
        /// first as a GUID.
        /// </summary>
        protected string m_sSourceUID;
        /// <summary>
        /// Order number from the inbound message; it is the fallback GUID for association and is
        /// passed as a filter to every outbound fetch, as null when empty.
        /// </summary>
        protected string m_sOrderNumber;
        protected XmlDocument m_oXmlInboundRequest;
        /// <summary>
        /// Last error text, set by errorMsg, by the association path and by the physician mapping
        /// helpers, and returned by getErrorMessage.
        /// </summary>
        protected string m_sErrorMessage;
        /// <summary>
        /// Set together with m_sErrorMessage only by the physician mapping helpers; it stays None
        /// otherwise.
        /// </summary>
        protected ProcessingErrorType m_ErrorType;
        /// <summary>
        /// Null when built by the first two constructors, yet every lookup here dereferences it, so
        /// those callers must assign it before using any lookup.
        /// </summary>
        protected ObjectContext objectContext;
        protected ILog _logger;
        protected Guid _benefitsDownloadStatusUid;
        public ProcessInboundBase()
        {
            m_oFormat = new formatting();
            m_sSourceUID = "";
            m_sOrderNumber = "";
            m_oXmlInboundRequest = null;
            m_sErrorMessage = "";
            m_ErrorType = ProcessingErrorType.None;
            objectContext = null;
            // Every instance logs under the same named logger, which
            // UpdateeRxBenefitsDownloadStatus uses for its exceptions.
            _logger = Logging.GetLogger("eRxService");
            _benefitsDownloadStatusUid = Guid.Empty;
        }

        /// <summary>
        /// Chains to the default constructor so all fields are initialised before the request
        /// document is stored.
        /// </summary>
        public ProcessInboundBase(XmlDocument oXmlDoc) : this()
        {
            m_oXmlInboundRequest = oXmlDoc;
        }

        /// <summary>
        /// Chains through the document constructor; the named fetch runs into the supplied context
        /// at construction, before any lookup, and its returned list is discarded.
        /// </summary>
        public ProcessInboundBase(Neo.Core.ObjectContext objectContext, XmlDocument oXmlDoc) : this(oXmlDoc)
        {
            this.objectContext = objectContext;
            this.objectContext.FetchEntityList("LoadeRxMappedQualifierTable", null);
        }

        public abstract bool ProcessInboundMessage();
        public abstract String getRequestType();
        public abstract String getMessageType();
        public abstract String getSourceUID();
        /// <summary>
        /// The three STS properties are read by errorMsg, statusMsg and the error association;
        /// STSCode and STSErrorCode are parsed as integers there, with unparsable text giving 0.
        /// </summary>
        public abstract string STSCode { get; }
        public abstract string STSErrorCode { get; }
        public abstract string STSDescription { get; }
        public abstract Neo.Core.IEntityObject eRxOutbound
        {
            get;
            set;
        }
        public string getErrorMessage()
        {
            return m_sErrorMessage;
        }
        /// <summary>
        /// Takes the error text from STSDescription, falling back to the two codes, e.g. codes
        /// "602" and "007" with no description give "Code:602, Error code:007". The association
        /// returns false only when no GUID identifier exists, and only then is the error reported
        /// here; otherwise the association has handled or reported it already. Always returns true.
        /// </summary>
        public virtual bool errorMsg()
        {
            m_sErrorMessage = STSDescription;
            if (String.IsNullOrEmpty(m_sErrorMessage))
            {
                m_sErrorMessage = String.Format("Code:{0}, Error code:{1}", STSCode, STSErrorCode);
            }
            bool result = associateInboundWithOutboundReqERROR();
            if (!result)
                CreateProcessingErrorMessage(m_sErrorMessage);
            return true;
        }
        /// <summary>
        /// Stores the description on the matching outbound row; if no identifier passes isUID or no
        /// row is found, the text goes to CreateProcessingStatusMessage instead. Always returns
        /// true.
        /// </summary>
        public virtual bool statusMsg()
        {
            string sStatusMessage = STSDescription;
            bool result = associateInboundWithOutboundReqSTATUS(sStatusMessage);
            if (!result)
                CreateProcessingStatusMessage(sStatusMessage);
            return true;
        }
        public ProcessingErrorType ErrorType
        {
            get { return m_ErrorType; }
        }

        /// <summary>
        /// Returns false only when neither the source UID nor the order number passes isUID; every
        /// other path returns true, including when no row or message type is found, since that case
        /// creates its own processing error below.
        /// </summary>
        protected bool associateInboundWithOutboundReqERROR()
        {
            bool result = true;
            Neo.Core.IEntityObject oOutboundRow = null;
            string sTemp = m_sSourceUID;
            // The source UID takes precedence; the order number is tried only when the source UID
            // fails isUID.
            if (!m_oFormat.isUID(sTemp))
            {
                sTemp = m_sOrderNumber;
                if (!m_oFormat.isUID(sTemp))
                    return false;
            }
            // The Guid constructor throws on text it cannot parse, so this relies on
            // addDashesToUID producing parsable text for whatever isUID accepts.
            oOutboundRow = LocateOutbound(new Guid(m_oFormat.addDashesToUID(sTemp)), m_sOrderNumber);

            bool foundOutboundEntry = false;
            // Defaults written before the message type is known: the row records the error text
            // and is marked unsuccessful, and both may be overwritten below.
            if (oOutboundRow != null)
            {
                ((GeneralObject)oOutboundRow).SetProperty("SendResponse", m_sErrorMessage);
                ((GeneralObject)oOutboundRow).SetProperty("Successful", false);
                Neo.Core.IGeneralObject oBeingProcessed = null;
                // The row's table name chooses the entity class it is cast to for reading its
                // message type; any table other than the two named ones is treated as eRxOutbound.
                switch (oOutboundRow.EntityMap.TableName)
                {
                    case "eRxEligibilityOutbound":
                        oBeingProcessed = (Neo.Core.IGeneralObject)((eRxEligibilityOutbound)oOutboundRow).eRxMessageType;
                        break;
                    case "eRxMedicationHistoryOutbound":
                        oBeingProcessed = (Neo.Core.IGeneralObject)((eRxMedicationHistoryOutbound)oOutboundRow).eRxMessageType;
                        break;
                    default:
                        oBeingProcessed = (Neo.Core.IGeneralObject)((eRxOutbound)oOutboundRow).eRxMessageType;
                        break;
                }
                // A row without a message type counts as unmatched and falls through to the
                // processing error at the end.
                if (oBeingProcessed != null)
                {
                    foundOutboundEntry = true;
                    // The lower-cased copy is only for substring matching; sLocalErrorMessage
                    // keeps the original casing and is what gets stored and sent.
                    string sErrorMessageLC = STSDescription.ToLower();
                    bool sendError = true;
                    string sLocalErrorMessage = STSDescription;
                    // For medication history requests, the listed informational descriptions
                    // suppress the error; any other description is judged by the numeric codes.
                    if(((ListeRxMessageType)oBeingProcessed).eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_request))
                    {
                        if (sErrorMessageLC.Contains("patient not found") ||
                           sErrorMessageLC.Contains("patient not eligible") ||
                           sErrorMessageLC.Contains("transaction error - patient found but timeout or error"))
                            sendError = false; // called with info code or informational error that requires no action, job can continue
                        else
                        {
                            int iCode;
                            // TryParse leaves 0 on failure, which matches no case, so unparsable
                            // codes keep sendError true.
                            int.TryParse(STSCode, out iCode);
                            int iErrorCode;
                            int.TryParse(STSErrorCode, out iErrorCode);

                            switch (iCode)
                            {
                                case 602:
                                    // The literal 007 is decimal 7, so an error code of "007" or
                                    // "7" matches. An empty description is replaced with fixed
                                    // text so the row still records a reason.
                                    if (iErrorCode == 007)//System error
                                    {
                                        if (string.IsNullOrEmpty(sLocalErrorMessage))
                                            sLocalErrorMessage= "007 – Internal processing Error has occurred";
                                        sendError = false;
                                    }
                                    break;
                                case 900:
                                    // Example: code 900 with error code 113 falls in 112..114 and
                                    // suppresses the error; 900 with 115 goes on to the 124 and
                                    // text checks.
                                    if (iErrorCode >= 112
                                        && iErrorCode <= 114) //non-retryable
                                    {
                                        sendError = false;//no error message should be sent out.
                                    }
                                    else if (iErrorCode.Equals(124) ||
                                        sErrorMessageLC.Contains("consent for physician not supported") ||
                                        (sErrorMessageLC.Contains("exceeds max length of")))
                                        sendError = false;//No further history processing here.
                                    break;
                            }
                        }
                    }
                    else if (((ListeRxMessageType)oBeingProcessed).eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_eligibity))
                    {//Surescript throws messages that need to be ignored
                        // For eligibility requests, two fixed rejection texts suppress the user
                        // message; each is matched as a lower-cased substring, so the rest of the
                        // message may vary.
                        if (sErrorMessageLC.Contains("a rx benefit request for this patient appointment has already been processed. only one request per patient appointment can be processed in a ") ||
                            sErrorMessageLC.Contains("this rx benefit request cannot be processed because requests may only be made within "))
                                sendError = false;//Do not need to send user update message
                    }
                    // Filled only when still empty, so text already set by errorMsg takes
                    // precedence.
                    if (String.IsNullOrEmpty(m_sErrorMessage))
                        m_sErrorMessage = sLocalErrorMessage;

                    ((GeneralObject)oOutboundRow).SetProperty("SendResponse", sLocalErrorMessage);

                    // A suppressed error sends nothing and marks the row successful; a sent error
                    // leaves Successful false from the defaults above.
                    if (sendError)
                        CreateSendErrorMessage((ListeRxMessageType)oBeingProcessed, sLocalErrorMessage);
                    else
                        ((GeneralObject)oOutboundRow).SetProperty("Successful", true);
                    // History rows get the completed-with-error download status whether or not the
                    // error was sent; the cast assumes history-request rows come from the
                    // medication history table.
                    if (((ListeRxMessageType)oBeingProcessed).eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_request))
                    {
                        UpdateeRxBenefitsDownloadStatus((eRxMedicationHistoryOutbound)oOutboundRow, SystemGuid.eRxDownloadCompletedWithErrorStatusUid);
                    }
                }
            }

            // Covers both a missing row and a row without a message type.
            if (!foundOutboundEntry)
                CreateProcessingErrorMessage("Cannot associate this error message with an outbound message (" + m_sErrorMessage + ")");

            return result;
        }

        /// <summary>
        /// Unlike the error path, a missing row returns false here so statusMsg reports it; only
        /// SendResponse is written and Successful is left as it was.
        /// </summary>
        protected bool associateInboundWithOutboundReqSTATUS(string sStatusMessage)
        {
            bool result = true;
            Neo.Core.IEntityObject oOutboundRow = null;
            string sTemp = m_sSourceUID;
            if (!m_oFormat.isUID(sTemp))
            {
                sTemp = m_sOrderNumber;
                if (!m_oFormat.isUID(sTemp))
                    return false;
            }

            oOutboundRow = LocateOutbound(new Guid(m_oFormat.addDashesToUID(sTemp)), m_sOrderNumber);

            if (oOutboundRow != null)
                ((GeneralObject)oOutboundRow).SetProperty("SendResponse", sStatusMessage);
            else
                result = false;

            return result;
        }

        /// <summary>
        /// The order number filter goes to the named fetch as null rather than as an empty string.
        /// </summary>
        protected virtual Neo.Core.IEntityObject LocateOutbound(string TableName, Guid ObjectUid, string orderNumber)
        {
            return objectContext.FetchObjectGraph<IEntityObject>("LoadeRxOutbound", "@TableName", TableName, "@ObjectUid", ObjectUid, "@OrderNumber", string.IsNullOrEmpty(orderNumber) ? null : orderNumber);
        }

        /// <summary>
        /// Tables are tried in fixed order, general, then eligibility, then medication history, and
        /// the first non-null row wins, so a UID present in more than one table resolves to the
        /// earliest.
        /// </summary>
        protected virtual Neo.Core.IEntityObject LocateOutbound(Guid ObjectUid, string orderNumber)
        {
            IEntityObject oOutbound = LocateOutbound("eRxOutbound", ObjectUid, orderNumber);
            if (oOutbound == null)
            {
                oOutbound = LocateOutbound("eRxEligibilityOutbound", ObjectUid, orderNumber);
                if (oOutbound == null)
                {
                    oOutbound = LocateOutbound("eRxMedicationHistoryOutbound", ObjectUid, orderNumber);
                }
            }

            return oOutbound;
        }

        /// <summary>
        /// Accepts the source UID either as given or after dashes are added; if neither parses, or
        /// it parses to Guid.Empty, no fetch is made and null is returned. Only the eRxOutbound
        /// table is searched.
        /// </summary>
        protected virtual eRxOutbound LocateeRxOutbound()
        {
            Guid ObjectUid = Guid.Empty;

            if (!(m_oFormat.TryParse(m_sSourceUID, out ObjectUid)))
                if (!m_oFormat.TryParse(m_oFormat.addDashesToUID(m_sSourceUID), out ObjectUid))
                    ObjectUid = Guid.Empty;

            if (!ObjectUid.Equals(Guid.Empty))
                return (eRxOutbound)LocateOutbound("eRxOutbound", ObjectUid, m_sOrderNumber);

            return null;
        }

        /// <summary>
        /// Same parsing as LocateeRxOutbound, but searches only the eligibility table.
        /// </summary>
        protected virtual eRxEligibilityOutbound LocateeRxEligibilityOutbound()
        {
            Guid ObjectUid = Guid.Empty;

            if (!(m_oFormat.TryParse(m_sSourceUID, out ObjectUid)))
                if (!m_oFormat.TryParse(m_oFormat.addDashesToUID(m_sSourceUID), out ObjectUid))
                    ObjectUid = Guid.Empty;

            if (!ObjectUid.Equals(Guid.Empty))
                return (eRxEligibilityOutbound)LocateOutbound("eRxEligibilityOutbound", ObjectUid, m_sOrderNumber);

            return null;
        }

        /// <summary>
        /// Same parsing as LocateeRxOutbound, but searches only the medication history table.
        /// </summary>
        protected virtual eRxMedicationHistoryOutbound LocateeRxMedicationHistoryOutbound()
        {
            Guid ObjectUid = Guid.Empty;

            if (!(m_oFormat.TryParse(m_sSourceUID, out ObjectUid)))
                if (!m_oFormat.TryParse(m_oFormat.addDashesToUID(m_sSourceUID), out ObjectUid))
                    ObjectUid = Guid.Empty;

            if (!ObjectUid.Equals(Guid.Empty))
                return (eRxMedicationHistoryOutbound)LocateOutbound("eRxMedicationHistoryOutbound", ObjectUid, m_sOrderNumber);

            return null;
        }

        /// <summary>
        /// Looks up by patient instead of by message UID, still filtered by the current order
        /// number, as null when empty.
        /// </summary>
        protected virtual eRxMedicationHistoryOutbound LocateeRxMedicationHistoryOutbound(Guid patientUid)
        {
            return objectContext.FetchObjectGraph<eRxMedicationHistoryOutbound>("LoadeRxOutboundByPatientUid",
            "@TableName", "eRxMedicationHistoryOutbound",
            "@PatientUid", patientUid,
            "@OrderNumber", string.IsNullOrEmpty(m_sOrderNumber) ? null : m_sOrderNumber);
            
        }
        /// <summary>
        /// All three outputs are cleared first, so on false (no qualifier with that code) callers
        /// get empty strings instead of stale values.
        /// </summary>
        protected bool MapReferenceType(string sReferenceType, ref string sXMLTag, ref string sCodeName, ref string sReferenceTypeName)
        {
            sXMLTag = string.Empty;
            sCodeName = string.Empty;
            sReferenceTypeName = string.Empty;

            ListeRxIdentificationQualifier qualifier =
            objectContext.FetchObjectGraph<ListeRxIdentificationQualifier>("LoadeRxIdentificationQualifierByCode", "@Code", sReferenceType);

            if (qualifier == null)
                return false;

            sXMLTag = qualifier.XMLTag;
            sCodeName = qualifier.CodeName;
            sReferenceTypeName = qualifier.Name;
            return true;
        }

        /// <summary>
        /// Always returns true; codes other than the two listed, compared case-sensitively, map to
        /// "Unknown".
        /// </summary>
        protected bool MapDRUReferenceType(string sReferenceType, ref string sReferenceTypeName)
        {
            sReferenceTypeName = "Unknown";
            switch (sReferenceType)
            {
                case "G1":
                    sReferenceTypeName = "Prior Authorization";
                    break;
                case "PD":
                    sReferenceTypeName = "Promotion Number (Sample Rx)";
                    break;
            }

            return true;
        }

        /// <summary>
        /// Always returns true; any code other than G, T or P, matched case-sensitively, yields
        /// "Unknown".
        /// </summary>
        protected bool MapChangeRXResponse(string sRequestCode, ref string sRequestCodeName)
        {
            sRequestCodeName = "Unknown";
            switch (sRequestCode)
            {
                case "G":
                    sRequestCodeName = "Generic Substitution";
                    break;
                case "T":
                    sRequestCodeName = "Therapeutic Interchange/Substitution";
                    break;
                case "P":
                    sRequestCodeName = "Prior Authorization Required";
                    break;
            }

            return true;
        }

        /// <summary>
        /// Always returns true; only "A" and "D" are recognised, and anything else yields
        /// "Unknown".
        /// </summary>
        protected bool MapRXResponse(string sResponseCode, ref string sResponseCodeName)
        {
            sResponseCodeName = "Unknown";
            switch (sResponseCode)
            {
                case "A":
                    sResponseCodeName = "Approved";
                    break;
                case "D":
                    sResponseCodeName = "Denied";
                    break;
            }

            return true;
        }

        /// <summary>
        /// Matching ignores case through ToUpper, but an unmatched code is returned in its original
        /// casing, e.g. "xx" stays "xx".
        /// </summary>
        private String ConvertTocyviRixPhoneType(string sTypeCode)
        {
            switch (sTypeCode.ToUpper())
            {
                case "BN": return "pager";
                case "CP": return "cell";
                case "EM": return "email";
                case "FX": return "fax";
                case "HP": return "home";
                case "WP": return "work";
                default: return sTypeCode;
            }
        }

        /// <summary>
        /// Example: type "0B" with number "ctp12345" becomes type "CTP" and number "12345"; the
        /// prefix check ignores case, and the substring length comes from the new type, three
        /// characters. Any other pair is left unchanged.
        /// </summary>
        protected void MapReferenceType(ref string p_sReferenceType, ref string p_sReferenceNumber)
        {
            if ("0B" == p_sReferenceType)
            {
                if (p_sReferenceNumber.StartsWith("CTP", StringComparison.OrdinalIgnoreCase))
                {
                    p_sReferenceType = "CTP";
                    p_sReferenceNumber = p_sReferenceNumber.Substring(p_sReferenceType.Length);
                }
            }
        }

        /// <summary>
        /// A null or empty qualifier is looked up as code "00"; the name of the first unit of
        /// measure whose Code equals it is returned, or an empty string when none matches.
        /// </summary>
        protected string MapQuantityQualifier(string p_sQualifier)
        {
            string sUOM = "";
            string sQualifier = p_sQualifier;
            if (String.IsNullOrEmpty(sQualifier))
                sQualifier = "00";

            DynamicQualifier oQualifier = new DynamicQualifier();
            oQualifier.AppendCondition("Code", DynamicQualifier.ComparisonType.Equal, sQualifier);

            ListSIGQuantityUnitOfMeasureFactory oQualifierFactory = new ListSIGQuantityUnitOfMeasureFactory(objectContext);
            FetchSpecification oFetchSpec = new FetchSpecification(oQualifierFactory.EntityMap);
            oFetchSpec.Qualifier = oQualifier.Qualifer;
            ListSIGQuantityUnitOfMeasure oUOM = oQualifierFactory.FindFirst(oFetchSpec);
            if (oUOM != null)
                sUOM = oUOM.Name;

            return sUOM;
        }

        /// <summary>
        /// Normalises the reference pair, maps it to a claim-format value type and searches
        /// providers with it; Guid.Empty comes back on any failure, with the reason left in
        /// m_sErrorMessage and m_ErrorType.
        /// </summary>
        protected Guid getPhysicianDirectoryInfo(string p_sClinicID, string p_sReferenceNumber, string p_sReferenceType)
        {
            string sTypeName = "Unknown";
            string sReferenceType = p_sReferenceType;
            string sReferenceNumber = p_sReferenceNumber;
            MapReferenceType(ref sReferenceType, ref sReferenceNumber);
            Guid ClaimFormatValueTypeUid = Guid.Empty;
            // On an unsupported type the mapper has already set the error state and left
            // ClaimFormatValueTypeUid as Guid.Empty, which is what gets returned.
            if (!MapReferenceType(sReferenceType, ref sTypeName, ref ClaimFormatValueTypeUid))
                return ClaimFormatValueTypeUid;

            Guid ProviderUid = Guid.Empty;
            
            if (!MapReferenceNumberToPhysician(ClaimFormatValueTypeUid,sTypeName, sReferenceType, sReferenceNumber, ref  ProviderUid))
            {
                // A state license number with no unique match is retried as a medical license
                // number; the error state is cleared first so only the retry's outcome remains. A
                // "0B" number that began with CTP was already rewritten and is not retried.
                if ("0B" == sReferenceType)//State License Number
                {
                    m_sErrorMessage = "";
                    m_ErrorType = ProcessingErrorType.None;
                    MapReferenceNumberToPhysician(SystemGuid.MedicalLicenseNumberClaimFormatValueTypeUid, sTypeName, sReferenceType, sReferenceNumber, ref  ProviderUid);
                    
                }
            }

            return ProviderUid;
            
        }

        /// <summary>
        /// Zero rows, or a first row with no ProviderUid, count as not found; more than one row
        /// counts as ambiguous, and both set the same error type. The null check comes first, so
        /// several rows whose first lacks a provider report "No matching provider".
        /// </summary>
        protected bool MapReferenceNumberToPhysician(Guid ClaimFormatValueTypeUid, string sTypeName, string sReferenceType,string sReferenceNumber, ref Guid ProviderUid)
        {
            ProviderUid = Guid.Empty;
            ClaimFormatValueFactory oClaimFormatValueFactory = new ClaimFormatValueFactory(objectContext);

            IEntityObjectList<ClaimFormatValue> oList = oClaimFormatValueFactory.FetchEntityList("eRxMapReferenceNumberToPhysician", 
                                                                                                "@ClaimFormatValueTypeUid", ClaimFormatValueTypeUid,
                                                                                                "@Referencenumber", sReferenceNumber);
            if (oList.Count == 0 || oList[0].IsDBNullValue("ProviderUid"))
            {
                m_sErrorMessage = "No matching provider found (" + sTypeName + " (" + sReferenceType + "): " + sReferenceNumber + ")";
                m_ErrorType = ProcessingErrorType.PhysicianNotFoundInPhysicianDirectory;
                return false;
            }
            else if (oList.Count > 1)
            {
                m_sErrorMessage = "More than one matching provider found(" + sTypeName + " (" + sReferenceType + "): " + sReferenceNumber + ")";
                m_ErrorType = ProcessingErrorType.PhysicianNotFoundInPhysicianDirectory;
                return false;
            }
            ProviderUid = oList[0].ProviderUid;
            return true;
        }

        /// <summary>
        /// Case-sensitive code table in which "ZZZ" and "SPI" share one mapping. Example: "1G"
        /// gives the name "UPIN" and the UPIN type UID. Unknown codes set the error state and
        /// return false, leaving ClaimFormatValueTypeUid as Guid.Empty.
        /// </summary>
        protected bool MapReferenceType(string sReferenceType, ref string sReferenceTypeName, ref Guid ClaimFormatValueTypeUid)
        {
            ClaimFormatValueTypeUid = Guid.Empty;
            switch (sReferenceType)
            {
                case "ZZZ":
                case "SPI":
                     sReferenceTypeName = "SPI";
                    ClaimFormatValueTypeUid = SystemGuid.SPIClaimFormatValueTypeUid;
                    break;
                case "1G":
                    sReferenceTypeName = "UPIN";
                    ClaimFormatValueTypeUid = SystemGuid.UPINClaimFormatValueTypeUid;
                    break;
                case "DH":
                    sReferenceTypeName = "DEA";
                    ClaimFormatValueTypeUid = SystemGuid.DEAClaimFormatValueTypeUid;
                    break;
                case "0B":
                    sReferenceTypeName = "State License Number";
                    ClaimFormatValueTypeUid = SystemGuid.StateLicenseNumberClaimFormatValueTypeUid;
                    break;
                case "CTP":
                    sReferenceTypeName = "CTP";
                    ClaimFormatValueTypeUid = SystemGuid.CTPClaimFormatValueTypeUid;
                    break;
                case "HPI":
                    sReferenceTypeName = "HPI";
                    ClaimFormatValueTypeUid = SystemGuid.NPIClaimFormatValueTypeUid;
                    break;
                case "G1":
                    sReferenceTypeName = "G1";
                    ClaimFormatValueTypeUid = SystemGuid.PriorAuthorizationClaimFormatValueTypeUid;
                    break;

                case "1C":
                    sReferenceTypeName = "Medicare Number";
                    ClaimFormatValueTypeUid = SystemGuid.MedicareProviderIDClaimFormatValueTypeUid;
                    break;
                case "1D":
                    sReferenceTypeName = "Medicaid Number";
                    ClaimFormatValueTypeUid = SystemGuid.MedicaidProviderIDClaimFormatValueTypeUid;
                    break;
                case "SY":
                    sReferenceTypeName = "SSN";
                    ClaimFormatValueTypeUid = SystemGuid.SSNClaimFormatValueTypeUid;
                    break;
                case "94":
                    sReferenceTypeName = "File ID";
                    ClaimFormatValueTypeUid = SystemGuid.FileIDClaimFormatValueTypeUid;
                    break;
                case "1M":
                    sReferenceTypeName = "PPO Number";
                    ClaimFormatValueTypeUid = SystemGuid.PPONumberClaimFormatValueTypeUid;
                    break;
                case "2U":
                    sReferenceTypeName = "Payer Identification Number";
                    ClaimFormatValueTypeUid = SystemGuid.PayerIdentificationNumberClaimFormatValueTypeUid;
                    break;
                default:
                    sReferenceTypeName = "Unknown Type";
                    m_sErrorMessage = "unsupported reference type for physician: " + sReferenceType;
                    m_ErrorType = ProcessingErrorType.PhysicianNotFoundInPhysicianDirectory;
                    return false;
            }

            return true;
        }
        
 /// <summary>
 /// Exceptions are logged and swallowed, so a failed status write does not stop the error
 /// association that calls this.
 /// </summary>
 protected void UpdateeRxBenefitsDownloadStatus(eRxMedicationHistoryOutbound mho, Guid eRxStatusUid)
        {
            try
            {
                // Patient-generated only when eMedHxSource is present and differs from the fixed
                // source string; a null source counts as not patient-generated.
                bool isPatientGenereted = (mho.IsDBNullValue("eMedHxSource") || mho.eMedHxSource.Equals("SureScripts")) ? false : true;

                // A null SendResponse is passed on as an empty string.
                eRxMessageXML.UpdateeRxMedicationHistoryDownloadStatus(mho.Context,
                        mho.PatientUid,
                        mho.ProviderUid,
                        eRxStatusUid, 
                        mho.OrderNumber,
                        mho.OrderDateTime,
                        mho.RequestDateFrom,
                        mho.RequestDateTo,
                        isPatientGenereted,
                        !mho.IsDBNullValue("SendResponse")?mho.SendResponse:string.Empty);
            }
            catch (Exception ex)
            {
                Logging.LogException(_logger, "Error occurs in UpdateeRxBenefitsDownloadStatus\n", ex);
            }
           
        }
        /// <summary>
        /// Subclass hooks: the first two receive text for replies that could not be matched to an
        /// outbound row, the third a message type and text for an error that must be sent.
        /// </summary>
        protected abstract void CreateProcessingErrorMessage(string description);
        protected abstract void CreateProcessingStatusMessage(string description);
        protected abstract void CreateSendErrorMessage(ListeRxMessageType eRxMessageType, string description);
    }
}
