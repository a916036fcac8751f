/*
 * Turns an inbound eligibility or error XML reply into database updates for the outbound
 * eligibility request it answers. ProcessInboundMessage picks a handler from the root element
 * name. For an eligibility reply, Validate first finds the outbound record and loads the provider,
 * patient and account ids. Each coverage element then becomes a stored PatienteRxEligibility and
 * may trigger a medication history request and a formulary download request. Afterwards the
 * patient's active eligibilities and account links are reconciled, and the download status is
 * written back through eRxMessageXML. Error replies only mark the outbound record as failed and
 * record the status text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ApplicationServer.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.eRx.SureScripts;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Database;
using Neo.Framework;

namespace cyviRix.Framework.eRx {
    /// <summary>
    /// Keeps the parsed inbound document in m_oXmlInboundRequest from the base class, plus
    /// per-message state filled in by Validate. Instances hold state for one inbound message and
    /// are not reset between calls.
    /// </summary>
    public class ProcessInboundXML : ProcessInboundBase {
        private const string RejectReasonValidationXPath =
            "//requestValidation[@rejectReasonCode='41' or @rejectReasonCode='42' or @rejectReasonCode='67']";

        /// <summary>
        /// Appended to a short date string before parsing, so the result is noon of that day; used
        /// for formulary request dates and for the expiration given to superseded eligibilities.
        /// </summary>
        private const string startTime = " 12:00 PM";

        /// <summary>
        /// Retry loops run from 0 to MaxRetries inclusive, so a retryable SQL failure is tried up
        /// to 4 times in total; the fourth failure is rethrown.
        /// </summary>
        private const int MaxRetries = 3;
        /// <summary>
        /// Passed as CommandTimeout, in seconds, to the stored procedure that builds the formulary
        /// request XML.
        /// </summary>
        private const int CommandTimeoutSeconds = 3636;
        /// <summary>
        /// SubscriberID value that marks a coverage as not detected; such eligibilities are stored
        /// inactive, are not counted as received and are never linked to an account.
        /// </summary>
        private const string CoverageNotDetected = "(Coverage Not Detected)";

        /// <summary>
        /// Inbound message record; when null, the processing status and error message overrides do
        /// nothing.
        /// </summary>
        protected eRxInbound m_erxInbound;
        /// <summary>
        /// Outbound eligibility request this reply answers; located by Validate, errorMsg or
        /// errorResponse, and used for patient, provider and status updates.
        /// </summary>
        protected eRxEligibilityOutbound m_erxOutbound;

        /// <summary>
        /// Copied from the outbound record by Validate; LoadProvidereRxDownloadSetting uses it, so
        /// it must be set before that loader runs.
        /// </summary>
        protected Guid _providerUid;
        /// <summary>
        /// Patient key copied from the outbound record; used to match and create
        /// PatienteRxEligibility rows.
        /// </summary>
        protected Guid _patientUid;
        /// <summary>
        /// Left at Guid.Empty when the outbound AccountUid column is DB null.
        /// </summary>
        protected Guid _accountUid;
        /// <summary>
        /// Cached provider download settings; loaded once per instance on first use.
        /// </summary>
        protected VieweRxDownloadSetting_Provider _vpds;
        /// <summary>
        /// Count of coverages stored in this reply, excluding self-pay and not-detected ones;
        /// reported in the outbound SendResponse.
        /// </summary>
        protected int _benefitCoverageReceived;

        /// <summary>
        /// Leaves every field at its empty state; no inbound XML is attached, so the getters return
        /// empty strings.
        /// </summary>
        public ProcessInboundXML() {
            Initialize();
        }

        /// <summary>
        /// Attaches and parses the document without an ObjectContext from the caller.
        /// </summary>
        public ProcessInboundXML(XmlDocument oXmlDoc) {
            Initialize(oXmlDoc);
        }

        /// <summary>
        /// Gives the base class the context and document, then reads the msg attributes through
        /// Initialize.
        /// </summary>
        public ProcessInboundXML(ObjectContext objectContext, XmlDocument oXmlDoc)
            : base(objectContext, oXmlDoc) {
            Initialize(oXmlDoc);
        }

        /// <summary>
        /// Chains to the context constructor first, so the document is parsed before the inbound
        /// record is stored.
        /// </summary>
        public ProcessInboundXML(ObjectContext objectContext,
            eRxInbound erxInbound, XmlDocument oXmlDoc)
            : this(objectContext, oXmlDoc) {
            m_erxInbound = erxInbound;
        }

        #region override properties

        /// <summary>
        /// Returns false for any root element name not in the switch, and passes through the
        /// handler's result otherwise.
        /// </summary>
        public override bool ProcessInboundMessage() {
            var processed = false;

            // The root name is upper-cased before matching, so the match ignores case; the
            // ERROR_XML case uses the STS description, the ERROR case collects every STS
            // description attribute.
            switch (getRequestType().ToUpper()) {
                case "ELGRES":
                    /* Eligibility Response Transaction */
                    processed = eligibilityResponse();
                    break;
                case "RXHRES":
                    /* Medication History Response Transaction */
                    processed = medicationHistoryResponse();
                    break;
                case "ERROR":
                    processed = errorMsg();
                    break;
                case "ERROR_XML":
                    processed = errorResponse();
                    break;
            }
            return processed;
        }

        /// <summary>
        /// Returns the document element name, or an empty string when no document is attached.
        /// </summary>
        public override string getRequestType() {
            var sRequestType = "";

            if (m_oXmlInboundRequest != null)
                sRequestType = m_oXmlInboundRequest.DocumentElement.Name;

            return sRequestType;
        }

        /// <summary>
        /// Reads the messageType attribute of the root element; GetAttribute returns an empty
        /// string when the attribute is missing.
        /// </summary>
        public override string getMessageType() {
            var sMessageType = "";

            if (m_oXmlInboundRequest != null)
                sMessageType = m_oXmlInboundRequest.DocumentElement.GetAttribute("messageType");

            return sMessageType;
        }

        public override string getSourceUID() {
            return m_sSourceUID;
        }

        /// <summary>
        /// The setter uses an "as" cast, so assigning any object that is not an
        /// eRxEligibilityOutbound stores null.
        /// </summary>
        public override IEntityObject eRxOutbound {
            get { return m_erxOutbound; }
            set { m_erxOutbound = value as eRxEligibilityOutbound; }
        }

        /// <summary>
        /// Requires an STS/code element somewhere in the document once a document is attached;
        /// without one the cast yields null and reading InnerText throws.
        /// </summary>
        public override string STSCode {
            get {
                var STSCode = string.Empty;

                if (m_oXmlInboundRequest != null) {
                    var STSElement =
                                (XmlElement)(m_oXmlInboundRequest.SelectSingleNode("//STS/code"));
                    STSCode = STSElement.InnerText;
                }

                return STSCode;
            }
        }

        /// <summary>
        /// Reads the same //STS/code node as STSCode, with the same precondition.
        /// </summary>
        public override string STSErrorCode {
            get {
                var STSErrorCode = string.Empty;

                if (m_oXmlInboundRequest != null) {
                    var STSElement =
                                (XmlElement)(m_oXmlInboundRequest.SelectSingleNode("//STS/code"));
                    STSErrorCode = STSElement.InnerText;
                }

                return STSErrorCode;
            }
        }

        /// <summary>
        /// Text of the first STS description element; errorResponse unescapes it and stores it as
        /// the outbound SendResponse.
        /// </summary>
        public override string STSDescription {
            get {
                var STSDescription = string.Empty;

                if (m_oXmlInboundRequest != null) {
                    var STSElement =
                                (XmlElement)(m_oXmlInboundRequest.SelectSingleNode("//STS/description"));
                    STSDescription = STSElement.InnerText;
                }

                return STSDescription;
            }
        }

        #endregion

        #region Private/Protected Methods

        /// <summary>
        /// Resets every field declared in this class; the document-taking overload calls it first
        /// so that parsing starts from a clean state.
        /// </summary>
        private void Initialize() {
            m_erxInbound = null;
            m_erxOutbound = null;

            _providerUid = Guid.Empty;
            _patientUid = Guid.Empty;
            _accountUid = Guid.Empty;
            _vpds = null;
            _benefitCoverageReceived = 0;
        }

        /// <summary>
        /// Needs a msg element in the document; without one, msgElem is null and the first
        /// GetAttribute call throws, so construction fails.
        /// </summary>
        private void Initialize(XmlDocument oXmlDoc) {
            Initialize();

            /* Set inbound eRx XML */
            m_oXmlInboundRequest = oXmlDoc;

            /* Required Field - Inbound Request Fields */
            var msgElem =
                (XmlElement)(m_oXmlInboundRequest.SelectSingleNode("//msg"));
            // The msgRef attribute is preferred as the source id only when it parses as a Guid.
            m_sSourceUID = msgElem.GetAttribute("msgRef");

            /* Validate msgRef */
            var msgRef = System.Guid.Empty;
            // When msgRef is missing or not a Guid, TryParse fails and the uid attribute is used
            // instead as the source id.
            var ret = m_oFormat.TryParse(m_sSourceUID, out msgRef);
            if (!ret) {
                m_sSourceUID = msgElem.GetAttribute("uid");
            }

            /* Required Field - Necessary but not required by the schema - Inbound Request Fields */
            m_sOrderNumber = msgElem.GetAttribute("dlgRef");
        }

        protected bool medicationHistoryResponse() {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Runs Validate, then stores each coverage, queues follow-up requests, reconciles accounts
        /// and saves. Any exception records the text as a system error, rejects unsaved changes in
        /// objectContext and returns false. A located outbound with an error type still set returns
        /// false; if no outbound was located, the status update is skipped and the method reaches
        /// return true, with Validate's message left in m_sErrorMessage.
        /// </summary>
        protected virtual bool eligibilityResponse() {
            try {
                if (Validate()) {
                    var patienteRxEligibilityUids = new List<Guid>();
                    var hasNewBenefits = false;

                    var currentDT = DateTime.UtcNow;

                    // Every coverage element anywhere in the document is processed, in document
                    // order.
                    var coverages =
                        m_oXmlInboundRequest.SelectNodes("//coverage");

                    // Reset here because CreatePatienteRxEligibility adds to it for each stored
                    // coverage.
                    _benefitCoverageReceived = 0;
                    //store the formulary not exist or out of date flag to prevent a unnecessary check.
                    var unsubmitRequest = 0;

                    #region Process e-Rx Benefit Coverage

                    // Child context used to write medication history and formulary download
                    // requests; it is disposed once all coverages are processed.
                    using (var ocWritetoDB = new ObjectContext(objectContext, false)) {
                        var interchangeControlNumber = string.Empty;

                        // The uid attribute of ELGRES/msg is stored on each eligibility as its
                        // interchange control number; it stays empty when the element is absent.
                        var msgElement =
                            (XmlElement)(m_oXmlInboundRequest.SelectSingleNode("ELGRES/msg"));
                        if (msgElement != null) {
                            interchangeControlNumber = msgElement.GetAttribute("uid");
                        }

                        foreach (XmlElement oCoverageElmt in coverages) {
                            // Each coverage gets its own read context, saved at the end of the
                            // iteration, so one coverage's changes are saved before the next
                            // starts.
                            using (
                                var odReadfromDB = new ObjectContext(objectContext, false)) {
                                var coverage = new eRxRXBenefitsCoverage(oCoverageElmt);
                                // A coverage without a subscriber id is treated as self-pay: no
                                // eligibility row, no medication history and no formulary request
                                // are created for it.
                                var isSelfPay = string.IsNullOrEmpty(coverage.SubcriberID);
                                if (!isSelfPay) {
                                    /* Create & Update PatienteRxEligibility */
                                    var patienteRxEligibility = CreatePatienteRxEligibility(odReadfromDB,
                                        interchangeControlNumber, oCoverageElmt, currentDT);
                                    // The same row can come back for two coverages with matching
                                    // payor and subscriber; the Contains check keeps each uid in
                                    // the list once.
                                    if (patienteRxEligibility != null &&
                                        !patienteRxEligibilityUids.Contains(patienteRxEligibility.PatienteRxEligibilityUid)) {
                                        patienteRxEligibilityUids.Add(patienteRxEligibility.PatienteRxEligibilityUid);
                                    }

                                    // Follow-up requests go out only for coverage that is not
                                    // terminated and has mail order, retail pharmacy or
                                    // specialty/LTC eligibility.
                                    if (!coverage.IsCoverageTerminated) {
                                        if (coverage.MailOrderEligibility || coverage.PharmacyEligibility
                                            || coverage.SpecialtyPharmacyOrLTCEligibility) {
                                            /**
                                             * issue [#24777 - [eRx Med Hx] Send Medication History Request only for current eligibility 
                                             * OR coverage which has the latest expiration date].
                                             * create med hx request if coverage isn't terminated and has TRC270, TRC88, or TRC230        
                                            */
                                            CreatlanleRiationHistoryRequest(ocWritetoDB, odReadfromDB,
                                                oCoverageElmt,
                                                currentDT);

                                            CreateFormularyRequest(ocWritetoDB, odReadfromDB,
                                                oCoverageElmt, currentDT, ref unsubmitRequest);
                                        }
                                    }
                                }

                                // Saves the eligibility row and any superseded expiration dates
                                // made in this coverage's context.
                                if (odReadfromDB.HasChanges) {
                                    odReadfromDB.SaveChanges();
                                }
                            }

                            // Set for every coverage element, self-pay included, so a reply with
                            // only self-pay coverage still runs account reconciliation and reports
                            // success.
                            hasNewBenefits = true;
                        }
                    }

                    #endregion

                    // The count is prepended to any existing response; for example, three
                    // coverages where one is self-pay and one is not detected gives "1 coverages
                    // received." followed by ";" and the old text when SendResponse is not DB
                    // null.
                    if (_benefitCoverageReceived > 0) {
                        var benefitCoverageResult = string.Format("{0} coverages received.", _benefitCoverageReceived);
                        if (!string.IsNullOrEmpty(benefitCoverageResult)
                            && !m_erxOutbound.IsDBNullValue("SendResponse")) {
                            benefitCoverageResult += ";";
                        }
                        m_erxOutbound.SendResponse = benefitCoverageResult + m_erxOutbound.SendResponse;
                    }
                    // Rows not touched in this reply are made inactive, so only the coverages just
                    // received stay active for the patient.
                    if (hasNewBenefits) {
                        /* Update all Active and Inactive PatienteRxEligibility for given patient */
                        UpdateAccountPatienteRxEligibility(patienteRxEligibilityUids);

                        /* Set download status */
                        _benefitsDownloadStatusUid = SystemGuid.eRxDownloadCompletedSuccessfulStatusUid;

                        // Clears any error Validate recorded from request validations once
                        // coverage data was present.
                        m_sErrorMessage = "";
                        m_ErrorType = ProcessingErrorType.none;
                    }
                }

                // Saves the account link changes made by UpdateAccountPatienteRxEligibility and
                // other changes in the shared context.
                if (objectContext.HasChanges) {
                    objectContext.SaveChanges();
                }

                // Formulary loading failures are logged only and do not change the result.
                try {
                    ProcessFormularyUpdate.LoadPatientFormulary(objectContext);
                } catch (Exception ex) {
                    Logging.LogError(_logger, "Failed to update patient formulary.", ex);
                }

                // Writes the final status, order details and SendResponse text through the
                // outbound record's own context.
                if (m_erxOutbound != null) {
                    /* Update e-Rx Eligibility Status */
                    eRxMessageXML.UpdateRxEligibilityDownloadStatus(m_erxOutbound.Context, m_erxOutbound.ProviderUid,
                        m_erxOutbound.PatientUid, _benefitsDownloadStatusUid,
                        m_erxOutbound.OrderNumber, m_erxOutbound.OrderDateTime, m_erxOutbound.DownloadeMedHX,
                        m_erxOutbound.SendResponse);

                    // An error left by Validate (when no coverages cleared it) turns the result to
                    // false after the status has been written.
                    if (m_ErrorType != ProcessingErrorType.none) {
                        return false;
                    }
                }

                return true;
            } catch (Exception ex) {
                // The full exception text, stack included, becomes the error message.
                m_sErrorMessage = ex.ToString();
                m_ErrorType = ProcessingErrorType.system;

                if (objectContext.HasChanges) {
                    objectContext.RejectChanges();
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true only when an outbound record was located. When request validations are
        /// present it also records them on the outbound record and saves it, and may set a system
        /// error. Callers rely on it to set the provider, patient and account ids.
        /// </summary>
        protected bool Validate() {
            var isValid = true;

            // An outbound already attached whose order number matches the reply's dlgRef is kept;
            // in every other case it is replaced by a fresh lookup.
            if (m_erxOutbound != null) {
                if (m_erxOutbound.OrderNumber.Equals(m_sOrderNumber)) {
                    isValid = false;
                }
            }

            // Also runs when m_erxOutbound is null, since isValid stays true in that case.
            if (isValid) {
                m_erxOutbound = LocateeRxEligibilityOutbound();
            }

            var locatedOutbound = m_erxOutbound != null;
            if (!locatedOutbound) {
                m_sErrorMessage = "Unable to locate outbound message";
                m_ErrorType = ProcessingErrorType.system;
            } else {
                _providerUid = m_erxOutbound.ProviderUid;
                _patientUid = m_erxOutbound.PatientUid;
                // AccountUid is optional on the outbound record, so _accountUid stays Guid.Empty
                // when the column is DB null.
                if (!m_erxOutbound.IsDBNullValue("AccountUid")) {
                    _accountUid = m_erxOutbound.AccountUid;
                }

                #region Validate Request

                // Any requestValidation element means the payer rejected part of the request; with
                // none, this block is skipped and no error is set.
                var arrRequestValidations = m_oXmlInboundRequest.SelectNodes("//requestValidations/requestValidation");
                if (arrRequestValidations.Count > 0) {
                    var reason = "";
                    var followupActionDescription = "";
                    var reasonCode = "";
                    /* 67 : Unable to Identify Patient: (recipient)
                       77 : Network/Contract Status of the recipient's service location is Out of Network */
                    var procInfoError = false;
                    var otherError = false;
                    var resolutionRemains = true;

                    // Builds one reason string from all validations and classifies them; the loop
                    // variable holds a requestValidation element, not a coverage.
                    foreach (XmlElement oCoverageElmt in arrRequestValidations) {
                        // A separator is added before each validation after text exists, even if
                        // that validation adds nothing new.
                        if (!string.IsNullOrEmpty(reason)) {
                            reason += "; ";
                        }

                        var rejectReason = oCoverageElmt.GetAttribute("rejectReasonDescription");
                        if (!string.IsNullOrEmpty(rejectReason)) {
                            rejectReason = "Reject Reason: " + rejectReason;
                            followupActionDescription = oCoverageElmt.GetAttribute("followupActionDescription");
                            if (!string.IsNullOrEmpty(followupActionDescription)) {
                                rejectReason += "; Followup Action: " + followupActionDescription;
                            }
                            // Identical reject texts are added once; for example two validations
                            // with the same description and follow-up give a single "Reject
                            // Reason: ...; Followup Action: ..." entry.
                            if (!reason.Contains(rejectReason)) {
                                reason += rejectReason;
                            }
                        }
                        // Codes 67 and 77 set procInfoError; any other code, including an empty
                        // one, sets otherError.
                        reasonCode = oCoverageElmt.GetAttribute("rejectReasonCode");
                        if (reasonCode == "67" || reasonCode == "77") {
                            procInfoError = true;
                        } else {
                            otherError = true;
                        }
                        // One validation with follow-up code "N" is enough to clear
                        // resolutionRemains for the whole reply.
                        if (oCoverageElmt.GetAttribute("followupActionCode").Equals("N")) {
                            resolutionRemains = false;
                        }
                    }

                    // Any validation marks the download as completed with errors, unless the
                    // coverage pass in eligibilityResponse later sets it to success.
                    _benefitsDownloadStatusUid = SystemGuid.eRxDownloadCompletedWithErrorStatusUid;

                    m_erxOutbound.SendResponse = reason;
                    // Successful is true when at least one validation had code 67 or 77, whatever
                    // the other validations say.
                    m_erxOutbound.Successful = procInfoError;

                    // Example: codes 67 and any other code, none with follow-up "N": Successful is
                    // true and a system error is also recorded; adding an "N" follow-up to any
                    // validation suppresses the error.
                    if (otherError && resolutionRemains) {
                        m_sErrorMessage = reason;
                        m_ErrorType = ProcessingErrorType.system;
                    }

                    // Saved immediately through the outbound record's own context, separately from
                    // objectContext.
                    m_erxOutbound.Context.SaveChanges();
                }

                #endregion
            }

            // A false result leaves eligibilityResponse skipping all coverage processing.
            return locatedOutbound;
        }

        /// <summary>
        /// Submits a medication history request for one coverage when the provider setting allows
        /// it. The request is skipped when the outbound DownloadeMedHX flag is set to false, or
        /// when the patient has not given consent. Errors from the submit are only logged. The
        /// context passed first is the one the submit writes to and that is saved at the end.
        /// </summary>
        protected virtual void CreatlanleRiationHistoryRequest(ObjectContext ocReadfromDB,
            ObjectContext ocWritetoDB, XmlElement oCoverageXML,
            DateTime dtProcessDate) {
            // Cached settings loaded with _providerUid, which Validate set earlier.
            var vpds = LoadProvidereRxDownloadSetting();

            // A DB null DownloadeMedHX does not block the request; only an explicit false value
            // returns early.
            if (vpds.DownloadeMedHx) {
                /* Prevent duplicated Med Hx request per patient day ONLY for user 
                * initiated download such as Payor Benefits Download. 
                * For eligibility check ignore the duplicated Med Hx check. 
                * eligibilityCheck == true, when there is no Med Hx download status
                */

                if (!m_erxOutbound.IsDBNullValue("DownloadeMedHX") &&
                    !m_erxOutbound.DownloadeMedHX) {
                    return;
                }

                // Without consent, only a log entry is written and no request is created.
                if (!m_erxOutbound.Patient.eRXHPatientConsent) {
                    Logging.LogMessage(_logger,
                        string.Format("No patient consent, skip e-Med Hx request for patient={0}, coverage={1}",
                            m_erxOutbound.Patient.Person.FullName, oCoverageXML.OuterXml), null);
                    return;
                }

                var errorType = "";
                var errorMessage = "";

                var coverage = new eRxRXBenefitsCoverage(oCoverageXML);

                var mrhXml = new eRxMessageXML();

                // Looks up the agent uid from the reply in the second context; a missing or
                // unparsable agent gives Guid.Empty below.
                var authorizingPrescriberAgent = AuthorizingPrescriberAgentFromXML(ocReadfromDB);

                // Start date comes from eMedHxRequestDateFrom for this provider setting and
                // patient; the end date is the current UTC time.
                var medHxResponseDateFrom = mrhXml
                    .eMedHxRequestDateFrom(ocReadfromDB, vpds,
                        m_erxOutbound.PatientUid, DateTime.UtcNow);

                var medHxResponseDateTo = DateTime.UtcNow;
                Logging.LogMessage(_logger,
                    string.Format("Start: submit e-Med Hx request for patient={0}, effective date={1}, expiration date={2}, payor={3}",
                        m_erxOutbound.Patient.Person.FullName, medHxResponseDateFrom.ToShortDateString(), medHxResponseDateTo.ToShortDateString(), coverage.Payor), null);
                var authorizingPrescriberAgentUid = Guid.Empty;
                if (authorizingPrescriberAgent != null) {
                    authorizingPrescriberAgentUid = authorizingPrescriberAgent.PersonUid;
                }
                // errorType and errorMessage are filled by reference and are only logged
                // afterwards.
                mrhXml.SubmitMedicationHistoryFromRxBenefitsResponse(ocWritetoDB,
                    m_erxOutbound.PatientUid,
                    m_erxOutbound.Patient.eRXHPatientConsent,
                    m_erxOutbound.ProviderUid, m_erxOutbound.ServiceSiteUid,
                    medHxResponseDateFrom, medHxResponseDateTo,
                    authorizingPrescriberAgentUid, oCoverageXML,
                    ref errorType, ref errorMessage);

                Logging.LogMessage(_logger, $"End: result of e-Med Hx request error type={errorType}, error msg={errorMessage}", null);
                // Saves whatever the submit added before the next coverage is processed.
                if (ocWritetoDB.HasChanges) {
                    ocWritetoDB.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Builds a FormularyRequest document with one Formulary element per formulary id present
        /// on the coverage. A stored procedure returns the subset that still needs downloading; if
        /// it returns any, QueueFormularyDownloadRequest stores them. unsubmitRequest goes up by
        /// one whenever nothing is queued.
        /// </summary>
        protected void CreateFormularyRequest(ObjectContext ocReadfromDB, ObjectContext ocWritetoDB,
            XmlElement oCoverage, DateTime dtFormularyRequestDate, ref int unsubmitRequest) {
            var requestXML = new XmlDocument();
            // Root element that the Formulary children and the PayorID attribute are added to.
            requestXML.LoadXml("<FormularyRequest/>");

            Logging.LogMessage(_logger,
                $"Start: create formulary request for coverrage={oCoverage.OuterXml}", null);

            var coverage = new eRxRXBenefitsCoverage(oCoverage);

            // PayorID goes on the root; the four list ids below each become a Formulary child only
            // when non-empty.
            requestXML.DocumentElement.SetAttribute("PayorID", coverage.PayorID);

            /* Add Eligibility's Formulary Element */
            var listType = "FormularyStatus";
            var listTypeID = coverage.FormularyID;

            // For example a coverage with formulary and copay ids but no alternatives or coverage
            // ids yields two Formulary children.
            AddFormularyRequestElement(requestXML, listType, listTypeID);

            /* Add Eligibility's FormularyAlternatives Element */
            listType = "FormularyAlternatives";
            listTypeID = coverage.AlternativesID;

            AddFormularyRequestElement(requestXML, listType, listTypeID);

            /* Add Eligibility's FormularyCoverage Element */
            listType = "FormularyCoverage";
            listTypeID = coverage.CoverageID;

            AddFormularyRequestElement(requestXML, listType, listTypeID);

            /* Add Eligibility's FormularyCopay Element */
            listType = "FormularyCopay";
            listTypeID = coverage.CopayID;

            AddFormularyRequestElement(requestXML, listType, listTypeID);

            /* Run the get formulary request */
            var nodeLists = requestXML.SelectNodes("//Formulary");
            var requestFormulary = false;

            // With no list ids on the coverage, no database call is made and the request counts as
            // unsubmitted.
            if (nodeLists.Count > 0) /* Formulary Request Exists */ {
                var xmlRequest = string.Empty;

                // The request date is noon of the local short date of the processing time.
                var requestDate = DateTime.Parse(
                    dtFormularyRequestDate.ToShortDateString() + startTime);

                // The procedure receives the date and the candidate list and returns XML whose
                // Formulary elements are the ones to request.
                var requestCommand =
                    new DbObjectContextCommand(
                        "exec GenerateeRxFormularyRequestXML @requestDate, @itemsXML");

                requestCommand.AddParameter("@requestDate", requestDate);
                requestCommand.AddParameter("@itemsXML", requestXML.OuterXml);
                requestCommand.CommandTimeout = CommandTimeoutSeconds;

                Logging.LogMessage(_logger, "Check formulary download status", null);
                object objRtnXML = null;
                // The command runs up to four times; the break after a success ends the loop at
                // once.
                for (var i = 0; i < MaxRetries + 1; i++) {
                    try {
                        objRtnXML = ocReadfromDB.ExecuteScalar(requestCommand);                       
                    } catch (Exception ex) {
                        // Failures that are not retryable, or the fourth failure, are rethrown to
                        // the caller.
                        if (i < MaxRetries && RetryableSqlExceptionMapper.IsRetryableException(ex)) {
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                // A null, non-string or empty result, or one without Formulary elements, means
                // nothing is queued.
                if (objRtnXML != null && objRtnXML is string) {
                    xmlRequest = objRtnXML as string;
                    if (!string.IsNullOrEmpty(xmlRequest)) {
                        var resultXML = new XmlDocument();
                        resultXML.LoadXml(xmlRequest);
                        if(resultXML.SelectNodes("//Formulary").Count > 0) {
                            requestFormulary = true;
                        }
                    }
                }

                Logging.LogMessage(_logger,
                    requestFormulary ? "Formulary is out of date or not exist. Submit formulary request."
                        : " Formulary is up to date", null);

                // Only the procedure's returned XML is queued, not the candidate list built above.
                if (requestFormulary) {
                    QueueFormularyDownloadRequest(ocWritetoDB, xmlRequest, requestDate);
                }
            }

            // Counts both the no-ids case and the up-to-date case.
            if (!requestFormulary || nodeLists.Count <= 0) {
                unsubmitRequest++;
            }

            Logging.LogMessage(_logger, "End: create formulary request is completed.", null);
        }

        /// <summary>
        /// Finds or creates the eligibility row for one coverage, matched on patient, payor name,
        /// payor id and subscriber id. It copies the coverage fields onto it, gives open-ended
        /// matching duplicates an expiration of noon today, and saves with retries. Each call adds
        /// one to _benefitCoverageReceived, taking it back for not-detected coverage.
        /// </summary>
        protected PatienteRxEligibility CreatePatienteRxEligibility(ObjectContext ocWritetoDB,
            string interchangeControlNumber, XmlElement oCoverage, DateTime dtProcessDate) {
            // Counted before the row is known, so the not-detected check below can undo it.
            _benefitCoverageReceived++;
            var patienteRxEligibilityFac =
                new PatienteRxEligibilityFactory(ocWritetoDB);

            var coverage = new eRxRXBenefitsCoverage(oCoverage);

            // Matching runs against the patient set by Validate; the first returned row is reused
            // and any others are treated as superseded.
            var dbBenefits =
                patienteRxEligibilityFac.FetchEntityList("LoadPatienteRxEligibilityByRXBenefit", "@PatientUid",
                    _patientUid, "@Name", coverage.Payor, "@PayorID", coverage.PayorID, "@SubscriberID",
                    coverage.SubcriberID);

            PatienteRxEligibility benefit = null;

            if (dbBenefits.Count > 0) {
                benefit = dbBenefits.OfType<PatienteRxEligibility>().FirstOrDefault();
            }

            // A reused row has its formulary links, dates and eligibility flags cleared and is
            // reactivated, so values missing from this coverage do not carry over.
            if (benefit != null) {
                benefit.SetProperty("FormularyOrgUid", null);
                benefit.SetProperty("FormularyAlternativesOrgUid", null);
                benefit.SetProperty("FormularyCoverageOrgUid", null);
                benefit.SetProperty("FormularyCopayOrgUid", null);
                benefit.SetProperty("EffectiveDate", null);
                benefit.SetProperty("ExpirationDate", null);
                benefit.SetProperty("EligibilityDate", null);
                benefit.SetProperty("MailOrderEligible", null);
                benefit.SetProperty("PharmacyEligible", null);
                benefit.Inactive = false;
            } else {
                benefit = patienteRxEligibilityFac.CreateObject();

                var Payor = coverage.Payor;
                var PayorID = coverage.PayorID;
                var SubcriberID = coverage.SubcriberID;

                benefit.PatientUid = _patientUid;
                // Empty strings are stored as null so the columns stay DB null rather than blank.
                benefit.SetProperty("Name",
                    !string.IsNullOrEmpty(Payor) ? Payor : null);
                benefit.SetProperty("PayorID",
                    !string.IsNullOrEmpty(PayorID) ? PayorID : null);
                benefit.SetProperty("SubscriberID",
                    !string.IsNullOrEmpty(SubcriberID) ? SubcriberID : null);
            }

            // Applies to new and reused rows alike; a not-detected row is kept but inactive.
            if (benefit.SubscriberID == CoverageNotDetected) {
                benefit.Inactive = true;
                _benefitCoverageReceived--;
            }

            // The full coverage XML is kept on the row; the hasSelf and hasDependent checks parse
            // it later.
            benefit.CoverageXML = oCoverage.OuterXml;

            var value = coverage.HealthPlanName;
            benefit.SetProperty("HealthPlanName",
                !string.IsNullOrEmpty(value) ? value : null);

            value = coverage.HealthPlanID;
            benefit.SetProperty("HealthPlanID",
                !string.IsNullOrEmpty(value) ? value : null);

            value = coverage.GroupName;
            benefit.SetProperty("GroupName",
                !string.IsNullOrEmpty(value) ? value : null);

            value = coverage.GroupID;
            benefit.SetProperty("GroupID",
                !string.IsNullOrEmpty(value) ? value : null);

            // For terminated coverage the service date goes to ExpirationDate and EffectiveDate is
            // cleared; otherwise the service date becomes the effective date.
            value = coverage.ServiceDate;
            if (coverage.IsCoverageTerminated) {
                benefit.SetProperty("EffectiveDate", null);
                benefit.SetProperty("ExpirationDate",
                    !string.IsNullOrEmpty(value) ? value : null);
            } else {
                benefit.SetProperty("EffectiveDate",
                    !string.IsNullOrEmpty(value) ? value : null);
            }

            // Sets ExpirationDate again from the coverage's own expiration date, and that value is
            // what remains on the row.
            value = coverage.ExpirationDate;
            benefit.SetProperty("ExpirationDate",
                !string.IsNullOrEmpty(value) ? value : null);

            value = coverage.EligibilityDate;
            benefit.SetProperty("EligibilityDate",
                !string.IsNullOrEmpty(value) ? value : null);

            // Stored as the local short date string of the processing time.
            benefit.SetProperty("LastDownloadedDateTime",
                dtProcessDate.ToLocalTime().ToShortDateString());

            benefit.PharmacyEligible = coverage.PharmacyEligibility;
            benefit.MailOrderEligible = coverage.MailOrderEligibility;

            #region Formulary

            // Formulary list ids are stored as received; the OrgUid links cleared above are not
            // set here.
            benefit.SetProperty("FormularyID",
                !string.IsNullOrEmpty(coverage.FormularyID) ? coverage.FormularyID : null);

            benefit.SetProperty("AlternativesID",
                !string.IsNullOrEmpty(coverage.AlternativesID) ? coverage.AlternativesID : null);

            benefit.SetProperty("CopayID",
                !string.IsNullOrEmpty(coverage.CopayID) ? coverage.CopayID : null);

            benefit.SetProperty("CoverageID",
                !string.IsNullOrEmpty(coverage.CoverageID) ? coverage.CoverageID : null);

            #endregion

            // Ties the row to the reply's ELGRES/msg uid; stays null when that uid was empty.
            benefit.SetProperty("InterchangeControlNumber",
                !string.IsNullOrEmpty(interchangeControlNumber) ? interchangeControlNumber : null);

            /* Other matching coverages without an expiration date are expired as of today. */

            if (dbBenefits.Count > 0) {
                // Starts at index 1 because index 0 is the reused row; rows with an expiration
                // date keep it.
                for (var i = 1; i < dbBenefits.Count; i++) {
                    var otherBenefit = dbBenefits[i];
                    if (otherBenefit.IsDBNullValue("ExpirationDate")) {
                        otherBenefit.ExpirationDate = (NeoDate)DateTime.Parse(DateTime.UtcNow.ToShortDateString() + startTime);
                    }
                }
            }

            // Same retry pattern as the formulary command: up to four attempts, rethrowing
            // non-retryable or final failures.
            for (var i = 0; i < MaxRetries + 1; i++) {
                try {
                    if (ocWritetoDB.HasChanges) {
                        ocWritetoDB.SaveChanges();
                    }
                } catch (Exception ex) {
                    if (i < MaxRetries && RetryableSqlExceptionMapper.IsRetryableException(ex)) {
                        continue;
                    }

                    throw;
                }

                break;
            }

            return benefit;
        }

        /// <summary>
        /// Adds a Formulary element with ListType and ListTypeID to the request root; an empty or
        /// null id adds nothing.
        /// </summary>
        protected void AddFormularyRequestElement(XmlDocument requestXML,
            string listType, string listTypeID) {
            if (!string.IsNullOrEmpty(listTypeID)) {
                var formuleryXML = requestXML.CreateElement("Formulary");
                formuleryXML.SetAttribute("ListType", listType);
                formuleryXML.SetAttribute("ListTypeID", listTypeID);

                requestXML.DocumentElement.AppendChild((XmlElement)formuleryXML.CloneNode(true));
            }
        }

        /// <summary>
        /// True when the stored coverage XML has a subscriber eligibility with coverageType "Active
        /// coverage" and serviceType "Pharmacy". LoadXml throws on empty or malformed CoverageXML,
        /// and the exception reaches eligibilityResponse's handler.
        /// </summary>
        private bool hasSelfRetail(PatienteRxEligibility benefit) {
            var xmldoc = new XmlDocument();
            xmldoc.LoadXml(benefit.CoverageXML);

            // Paths use the element name "subcriber" exactly as written in the coverage XML; a
            // different spelling would match nothing.
            var subcribers = xmldoc.SelectNodes("/coverage/subcriber/eligibility");
            foreach (XmlNode subcriber in subcribers) {
                if (subcriber.Attributes["coverageType"] != null && subcriber.Attributes["coverageType"].Value == "Active coverage" &&
                    subcriber.Attributes["serviceType"] != null && subcriber.Attributes["serviceType"].Value == "Pharmacy") {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same check as hasSelfRetail, with serviceType "Mail Order Prescription Drug".
        /// </summary>
        private bool hasSelfMail(PatienteRxEligibility benefit) {
            var xmldoc = new XmlDocument();
            xmldoc.LoadXml(benefit.CoverageXML);

            var subcribers = xmldoc.SelectNodes("/coverage/subcriber/eligibility");
            foreach (XmlNode subcriber in subcribers) {
                if (subcriber.Attributes["coverageType"] != null && subcriber.Attributes["coverageType"].Value == "Active coverage" &&
                    subcriber.Attributes["serviceType"] != null && subcriber.Attributes["serviceType"].Value == "Mail Order Prescription Drug") {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same check as hasSelfRetail, on dependent eligibility elements.
        /// </summary>
        private bool hasDependentRetail(PatienteRxEligibility benefit) {
            var xmldoc = new XmlDocument();
            xmldoc.LoadXml(benefit.CoverageXML);

            var dependents = xmldoc.SelectNodes("/coverage/dependent/eligibility");
            foreach (XmlNode dependent in dependents) {
                if (dependent.Attributes["coverageType"] != null && dependent.Attributes["coverageType"].Value == "Active coverage" &&
                    dependent.Attributes["serviceType"] != null && dependent.Attributes["serviceType"].Value == "Pharmacy") {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same check as hasSelfMail, on dependent eligibility elements.
        /// </summary>
        private bool hasDependentMail(PatienteRxEligibility benefit) {
            var xmldoc = new XmlDocument();
            xmldoc.LoadXml(benefit.CoverageXML);

            var dependents = xmldoc.SelectNodes("/coverage/dependent/eligibility");
            foreach (XmlNode dependent in dependents) {
                if (dependent.Attributes["coverageType"] != null && dependent.Attributes["coverageType"].Value == "Active coverage" &&
                    dependent.Attributes["serviceType"] != null && dependent.Attributes["serviceType"].Value == "Mail Order Prescription Drug") {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// First deactivates the patient's active eligibilities that are not in the given list.
        /// Then, in objectContext, it clears account links to rows that are no longer active, links
        /// unlinked accounts when exactly one active row exists, and fills the main account's link
        /// by a fixed priority. The account changes are saved by the caller's
        /// objectContext.SaveChanges.
        /// </summary>
        protected void UpdateAccountPatienteRxEligibility(
            List<Guid> patienteRxEligibilityUids) {
            // With an empty list the deactivation pass is skipped, so no existing row is made
            // inactive.
            if (patienteRxEligibilityUids.Count > 0) {
                using (var ocWritetoDB = new ObjectContext(objectContext, false)) {
                    // The unload scope presumably makes the fetch read current rows rather than
                    // cached PatienteRxEligibility objects.
                    using (new ObjectContextUnloadType(ocWritetoDB, typeof(PatienteRxEligibility))) {
                        var patienteRxEligibilityFac =
                            new PatienteRxEligibilityFactory(ocWritetoDB);

                        var dynamicQualifer = new DynamicQualifier();

                        dynamicQualifer.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                        dynamicQualifer.AppendCondition(
                            "PatientUid", m_erxOutbound.PatientUid);
                        dynamicQualifer.AppendCondition(
                            "Inactive", false);
                        dynamicQualifer.EndGroupCondition();

                        var fs =
                            new FetchSpecification<PatienteRxEligibility>(ocWritetoDB);
                        fs.Qualifier = dynamicQualifer.Qualifer;

                        var patienteRxEligibilities = fs.GetObjects(false);
                        foreach (PatienteRxEligibility patienteRxEligibility in patienteRxEligibilities) {
                            // For example, with active rows A, B and C and a list holding only A,
                            // rows B and C become inactive.
                            if (!patienteRxEligibilityUids.Contains(patienteRxEligibility.PatienteRxEligibilityUid)) {
                                patienteRxEligibility.Inactive = true;
                            }
                        }
                    }

                    if (ocWritetoDB.HasChanges) {
                        ocWritetoDB.SaveChanges(true, 30);
                    }
                }
            }

            // Re-reads active rows through objectContext after the deactivation save, so the
            // checks below see the new state.
            var patienteRxEligibilityFact =
                new PatienteRxEligibilityFactory(objectContext);

            var patienteRxEligibilities1 =
                patienteRxEligibilityFact.Find(
                    "PatientUid" + " = {0} and " +
                    "Inactive" + " = 0",
                    m_erxOutbound.PatientUid);

            // Only active accounts whose person is the patient are considered.
            var accountFact = new AccountFactory(objectContext);
            var accounts = accountFact.Find(
                "PersonUid" + " = {0} and " +
                "Inactive" + " = 0",
                m_erxOutbound.PatientUid);

            // A link to a row that is no longer active is reset to Guid.Empty so the steps below
            // may fill it.
            foreach (var account in accounts) {
                if (account.PatienteRxEligibilityUid != Guid.Empty) {
                    bool isMatched = false;
                    foreach (var pat in patienteRxEligibilities1) {
                        if (account.PatienteRxEligibilityUid == pat.PatienteRxEligibilityUid) {
                            isMatched = true;
                            break;
                        }
                    }
                    if (isMatched == false) {
                        account.PatienteRxEligibilityUid = Guid.Empty;
                    }
                }
            }

            // A single active row is given to every unlinked account unless it is the not-detected
            // marker.
            if (patienteRxEligibilities1.Count == 1) {
                foreach (var account in accounts) {
                    if (account.PatienteRxEligibilityUid == Guid.Empty
                        && patienteRxEligibilities1[0].SubscriberID != CoverageNotDetected) {
                        account.PatienteRxEligibilityUid =
                            patienteRxEligibilities1[0].PatienteRxEligibilityUid;
                    }
                }
            }

            // Only the first account with IsMain is used in the priority steps below.
            Account accountMain = null;
            foreach (var account in accounts) {
                if (account.IsMain) {
                    accountMain = account;
                    break;
                }
            }

            // Priority 1: a row whose subscriber has both active retail pharmacy and mail order
            // coverage; every step skips not-detected rows and stops at the first match.
            if (accountMain != null && accountMain.PatienteRxEligibilityUid == Guid.Empty) {
                // chose the one with same retail and mail coverage
                foreach (var patienteRxEligibility in patienteRxEligibilities1) {
                    if (hasSelfRetail(patienteRxEligibility) && hasSelfMail(patienteRxEligibility) && patienteRxEligibility.SubscriberID != CoverageNotDetected) {
                        accountMain.PatienteRxEligibilityUid = patienteRxEligibility.PatienteRxEligibilityUid;
                        break;
                    }
                }
            }
            // Priority 2: a row whose dependent has both retail and mail order coverage.
            if (accountMain != null && accountMain.PatienteRxEligibilityUid == Guid.Empty) {
                foreach (var patienteRxEligibility in patienteRxEligibilities1) {
                    if (hasDependentRetail(patienteRxEligibility) && hasDependentMail(patienteRxEligibility) && patienteRxEligibility.SubscriberID != CoverageNotDetected) {
                        accountMain.PatienteRxEligibilityUid = patienteRxEligibility.PatienteRxEligibilityUid;
                        break;
                    }
                }
            }
            // if no change or no mail order coverage, maybe restricted to retail/mail
            if (accountMain != null && accountMain.PatienteRxEligibilityUid == Guid.Empty) {
                // Priority 3: subscriber retail pharmacy coverage alone.
                foreach (var patienteRxEligibility in patienteRxEligibilities1) {
                    if (hasSelfRetail(patienteRxEligibility) && patienteRxEligibility.SubscriberID != CoverageNotDetected) {
                        accountMain.PatienteRxEligibilityUid = patienteRxEligibility.PatienteRxEligibilityUid;
                        break;
                    }
                }
            }

            // Priority 4: subscriber mail order coverage alone.
            if (accountMain != null && accountMain.PatienteRxEligibilityUid == Guid.Empty) {
                foreach (var patienteRxEligibility in patienteRxEligibilities1) {
                    if (hasSelfMail(patienteRxEligibility) && patienteRxEligibility.SubscriberID != CoverageNotDetected) {
                        accountMain.PatienteRxEligibilityUid = patienteRxEligibility.PatienteRxEligibilityUid;
                        break;
                    }
                }
            }
            // if no change or no mail order coverage, maybe restricted to retail/mail
            if (accountMain != null && accountMain.PatienteRxEligibilityUid == Guid.Empty) {
                // Priority 5: dependent retail pharmacy coverage alone.
                foreach (var patienteRxEligibility in patienteRxEligibilities1) {
                    if (hasDependentRetail(patienteRxEligibility) && patienteRxEligibility.SubscriberID != CoverageNotDetected) {
                        accountMain.PatienteRxEligibilityUid = patienteRxEligibility.PatienteRxEligibilityUid;
                        break;
                    }
                }
            }

            // Priority 6: dependent mail order coverage alone; if nothing matches, the main
            // account stays unlinked.
            if (accountMain != null && accountMain.PatienteRxEligibilityUid == Guid.Empty) {
                foreach (var patienteRxEligibility in patienteRxEligibilities1) {
                    if (hasDependentMail(patienteRxEligibility) && patienteRxEligibility.SubscriberID != CoverageNotDetected) {
                        accountMain.PatienteRxEligibilityUid = patienteRxEligibility.PatienteRxEligibilityUid;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Returns the Person for the uid of the first agent element, or null when the element is
        /// missing, the uid is not a Guid, or no person matches.
        /// </summary>
        protected Person AuthorizingPrescriberAgentFromXML(
            ObjectContext objectContext) {
            Person authorizingAgent = null;

            /* Required Field - Authorizing Prescriber Agent */
            var authorizingPrescriberAgent =
                     (XmlElement)(m_oXmlInboundRequest.SelectSingleNode("//agent"));
            if (authorizingPrescriberAgent != null) {
                var agentUid = Guid.Empty;

                var ret = m_oFormat.TryParse(
                    authorizingPrescriberAgent.GetAttribute("uid"), out agentUid);
                if (ret) {
                    using (new ObjectContextUnloadType(objectContext, typeof(Person))) {
                        var personFac = new PersonFactory(objectContext);
                        authorizingAgent = personFac.FindObject(agentUid);
                    }
                }
            }

            return authorizingAgent;
        }

        /// <summary>
        /// Lazily loads and caches the provider's download settings; later calls return the cached
        /// object even if _providerUid changes.
        /// </summary>
        protected VieweRxDownloadSetting_Provider LoadProvidereRxDownloadSetting() {
            if (_vpds == null) {
                using (new ObjectContextUnloadType(objectContext, typeof(VieweRxDownloadSetting_Provider))) {
                    _vpds =
                        objectContext.FetchObjectGraph<VieweRxDownloadSetting_Provider>(
                            "LoadeRxDownloadSetting_Provider",
                            "@ProviderUid", _providerUid);
                }
            }

            return _vpds;
        }

        /// <summary>
        /// Handles an ERROR reply: marks the located outbound record unsuccessful, stores all STS
        /// descriptions joined with "; ", saves, and sets the download status to completed with
        /// errors. Returns true on success; a missing outbound record or an exception returns false
        /// with a system error.
        /// </summary>
        public override bool errorMsg() {
            try {
                /* Update Patient & Provider Rx Eligibility Status */
                m_erxOutbound = LocateeRxEligibilityOutbound();

                if (m_erxOutbound == null) {
                    m_sErrorMessage = "Unable to locate outbound message";
                    m_ErrorType = ProcessingErrorType.system;
                    return false;
                }

                var STSMsgs = string.Empty;
                // For example two STS elements with descriptions X and Y give "X; Y"; with none,
                // SendResponse is set to null.
                var STSElements = m_oXmlInboundRequest.SelectNodes("ERROR/STS");
                foreach (XmlElement strSTSMsg in STSElements) {
                    if (!string.IsNullOrEmpty(STSMsgs)) {
                        STSMsgs += "; ";
                    }

                    STSMsgs += strSTSMsg.GetAttribute("description");
                }

                /* Update Provider Status */
                m_erxOutbound.SetProperty("eRxStatusUid", null);
                // eRxStatusUid is cleared and the request is marked unsuccessful before the
                // response text is stored.
                m_erxOutbound.Successful = false;
                m_erxOutbound.SetProperty("SendResponse",
                    !string.IsNullOrEmpty(STSMsgs) ? STSMsgs : null);

                // Saved before the status update so that call sees the stored SendResponse.
                m_erxOutbound.Context.SaveChanges();

                eRxMessageXML.UpdateRxEligibilityDownloadStatus(m_erxOutbound.Context,
                    m_erxOutbound.ProviderUid,
                    m_erxOutbound.PatientUid, SystemGuid.eRxDownloadCompletedWithErrorStatusUid,
                    m_erxOutbound.OrderNumber, m_erxOutbound.OrderDateTime, m_erxOutbound.DownloadeMedHX,
                    m_erxOutbound.SendResponse);

                return true;
            } catch (Exception ex) {
                m_sErrorMessage = ex.ToString();
                m_ErrorType = ProcessingErrorType.system;

                if (objectContext.HasChanges) {
                    objectContext.RejectChanges();
                }
            }

            return false;
        }

        /// <summary>
        /// Same flow as errorMsg for an ERROR_XML reply, but SendResponse is the unescaped text of
        /// the first STS description.
        /// </summary>
        protected bool errorResponse() {
            try {
                /* Update Patient & Provider Rx Eligibility Status */
                m_erxOutbound = LocateeRxEligibilityOutbound();

                if (m_erxOutbound == null) {
                    m_sErrorMessage = "Unable to locate outbound message";
                    m_ErrorType = ProcessingErrorType.system;
                    return false;
                }

                /* Update Provider Status */
                m_erxOutbound.SetProperty("eRxStatusUid", null);
                m_erxOutbound.Successful = false;
                // Reading STSDescription throws when no STS/description element exists, which
                // leads to the catch and a false result.
                m_erxOutbound.SetProperty("SendResponse",
                    m_oFormat.UnescapeXML(STSDescription));

                m_erxOutbound.Context.SaveChanges();

                eRxMessageXML.UpdateRxEligibilityDownloadStatus(m_erxOutbound.Context,
                    m_erxOutbound.ProviderUid,
                    m_erxOutbound.PatientUid, SystemGuid.eRxDownloadCompletedWithErrorStatusUid,
                    m_erxOutbound.OrderNumber, m_erxOutbound.OrderDateTime, m_erxOutbound.DownloadeMedHX,
                    m_erxOutbound.SendResponse);

                return true;
            } catch (Exception ex) {
                m_sErrorMessage = ex.ToString();
                m_ErrorType = ProcessingErrorType.system;

                if (objectContext.HasChanges) {
                    objectContext.RejectChanges();
                }
            }

            return false;
        }

        /// <summary>
        /// Forwards to the inbound record; with no inbound record the message is dropped.
        /// </summary>
        protected override void CreateProcessingErrorMessage(string description) {
            if (m_erxInbound != null) {
                m_erxInbound.CreateProcessingErrorMessage(description);
            }
        }

        /// <summary>
        /// Routes the status message through the inbound record's message type.
        /// </summary>
        protected override void CreateProcessingStatusMessage(string description) {
            if (m_erxInbound != null) {
                m_erxInbound.eRxMessageType.CreateProcessingStatusMessage(description);
            }
        }

        /// <summary>
        /// Does nothing unless both the inbound record and the message type are present.
        /// </summary>
        protected override void CreateSendErrorMessage(
            ListeRxMessageType eRxMessageType, string description) {
            if (m_erxInbound != null && eRxMessageType != null) {
                eRxMessageType.CreateSendErrorMessage(m_erxInbound.eRxInboundUid);
            }
        }

        /// <summary>
        /// Stores one queued download request per Formulary element of the procedure's result. An
        /// existing request for the same clearinghouse, date and request text is reused and reset
        /// to unprocessed; otherwise a new one is created. Each request is saved before the next
        /// element is handled.
        /// </summary>
        protected virtual void QueueFormularyDownloadRequest(ObjectContext ocWritetoDB, string sRequestXML, DateTime requestDate) {
            var requestXML = new XmlDocument();
            requestXML.LoadXml(sRequestXML);
            // Each element becomes its own request, wrapped in a FormularyRequest with
            // TransferMode "Queue".
            var formuleryXMLs = requestXML.SelectNodes("//Formulary");
            /* Add e-Rx PRV/BRD request if there is the element */
            var PRVBRDOutboundFac = new eRxPRVBRDOutboundFactory(ocWritetoDB);

            /* Create e-Rx PRV/BRD Outbount Message */
            foreach (XmlElement formuleryXML in formuleryXMLs) {
                eRxPRVBRDOutbound eRxPRVBRDOutbound = null;

                try {
                    var formularyRequest =
                        $"<FormularyRequest TransferMode=\"Queue\">{formuleryXML.OuterXml}</FormularyRequest>";

                    // The lookup matches on the exact request text, so the same list requested
                    // again on the same date updates the existing row instead of adding one.
                    eRxPRVBRDOutbound = ocWritetoDB.GetObject<eRxPRVBRDOutbound>(
                        "LoadeRxFormularyDownloadRequest", "@IntegrationPartnerUid",
                        m_erxOutbound.PharmacyClearinghouseUid, "@RequestDate",
                        requestDate, "@FormularyRequest",
                        formularyRequest);

                    // A new request is tied to the outbound record's clearinghouse.
                    if (eRxPRVBRDOutbound == null) {
                        /* Create new forulary request for integration partner */
                        eRxPRVBRDOutbound = PRVBRDOutboundFac.CreateObject();

                        /* Set Integration Partner Uid */
                        eRxPRVBRDOutbound.PharmacyClearinghouseUid = m_erxOutbound.PharmacyClearinghouseUid;
                    }

                    /* check if we have seperate scripts in DM for formulary download vs formulary update */
                    if (eRxMessageXML.HaseRxServiceTransmissionConfiguration(ocWritetoDB, SystemGuid.eRxMessageType_formulary_download)) {
                        // Uses the formulary download message type when a transmission
                        // configuration exists for it, and the formulary update type otherwise.
                        eRxPRVBRDOutbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_formulary_download;
                    } else {
                        eRxPRVBRDOutbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_rx_formularyupdate;
                    }
                    // The message id is the request's uid in "N" format: 32 hex digits without
                    // hyphens.
                    eRxPRVBRDOutbound.MessageID = eRxPRVBRDOutbound.eRxPRVBRDOutboundUid.ToString("N");
                    // Clearing Processed and the result fields makes a reused request look unsent
                    // again.
                    eRxPRVBRDOutbound.Processed = false;

                    /* Set PRV/BRD request XML */
                    eRxPRVBRDOutbound.MessageXML = formularyRequest;

                    eRxPRVBRDOutbound.SetProperty("Successful", null);
                    eRxPRVBRDOutbound.SetProperty("SendResponse", null);
                    eRxPRVBRDOutbound.SetProperty("RequestXML", null);

                    // Saved per element, so requests stored before a later failure remain saved.
                    if (ocWritetoDB.HasChanges) {
                        ocWritetoDB.SaveChanges();
                    }
                } finally {
                    eRxPRVBRDOutbound = null;
                }
            }
        }

        #endregion
    }
}
