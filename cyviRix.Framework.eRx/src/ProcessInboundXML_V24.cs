/*
 * Handles inbound eligibility responses by turning each coverage element into a patient
 * eligibility record and, where the coverage allows, a formulary request, followed by at most one
 * medication history request. eligibilityResponse drives the work. It validates the document,
 * walks the coverages with two child object contexts, updates account eligibility and the download
 * status on the outbound record, and loads patient formulary data. The medication history override
 * uses provider settings, the outbound record and patient consent to decide whether to submit, and
 * it only logs the result. Failures in eligibilityResponse become a stored error message and a
 * false return.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;


using Neo.Core;
using ApplicationServer.Interfaces;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;

namespace cyviRix.Framework.eRx
{
    /// <summary>
    /// This class extends ProcessInboundXML_V20 and processes inbound eligibility
    /// response Xml messages.
    /// </summary>
    public class ProcessInboundXML_V24 : ProcessInboundXML_V20
    {
        public ProcessInboundXML_V24()
            : base()
        { }

        /// <summary>
        /// This overload passes the supplied document to the base constructor.
        /// </summary>
        public ProcessInboundXML_V24(XmlDocument oXmlDoc)
            : base(oXmlDoc)
        { }

        public ProcessInboundXML_V24(ObjectContext objectContext, XmlDocument oXmlDoc)
            : base(objectContext, oXmlDoc)
        { }

        public ProcessInboundXML_V24(ObjectContext objectContext, eRxInbound erxInbound, XmlDocument oXmlDoc)
            : base(objectContext, erxInbound, oXmlDoc)
        { }

        /// <summary>
        /// Returns false when validation fails, when an exception is caught, or when the outbound
        /// record ends with an error type set; callers read m_sErrorMessage and m_ErrorType for the
        /// reason.
        /// </summary>
        protected override bool eligibilityResponse()
        {
            try
            {
                if (!Validate())
                    return false;

                List<Guid> coverageIds = new List<Guid>();

                bool bIsSuccessful = false;
                DateTime dtProcessingDate = DateTime.UtcNow;

                // The // query matches coverage elements at any depth, in document order.
                XmlNodeList oCoverageLevelNodeList = m_oXmlInboundRequest.SelectNodes("//coverage");
                // Reset on each call, so the summary below reflects this call only;
                // formularyRequestCount is passed by ref and shared by all coverages in the loop.
                _benefitCoverageReceived = 0;
                int formularyRequestCount = 0;

                // log unsolicited requests
                string sUnsolicitedMessageId = string.Empty;
                // A msg element under ELGRES marks the response as unsolicited. Its uid is passed
                // to each eligibility record creation and, when non-empty, triggers the medication
                // history request.
                XmlElement oMsgNode = (XmlElement)m_oXmlInboundRequest.SelectSingleNode("ELGRES/msg");
                if (oMsgNode != null)
                    sUnsolicitedMessageId = oMsgNode.GetAttribute("uid");

                // Loop through the inbound XML document and create a patienteligibility record for 
                // each partcipant in the benefit plan.
                // Read from db from this connection is very costly, therefore context is create and dispose here.
                using (var ocWritetoDB = new ObjectContext(objectContext, false))
                using (var ocReadfromDB = new ObjectContext(objectContext, false))
                {
                    XmlElement oMedHxNode = null;
                    foreach (XmlElement oCoverageLevelNode in oCoverageLevelNodeList)
                    {
                        eRxRXBenefitsCoverage rxCoverage = new eRxRXBenefitsCoverage(oCoverageLevelNode);

                        // Skip coverage that does not have a Subscriber ID
                        if (string.IsNullOrEmpty(rxCoverage.SubcriberID))
                            continue;

                        PatienteRxEligibility eligibility = CreatePatienteRxEligibility(ocReadfromDB, sUnsolicitedMessageId, oCoverageLevelNode, dtProcessingDate);
                        // A null result is ignored and a repeated uid is kept once, so coverageIds
                        // holds each eligibility record once for the account update after the
                        // loop.
                        if (eligibility != null && !coverageIds.Contains(eligibility.PatienteRxEligibilityUid))
                        {
                            coverageIds.Add(eligibility.PatienteRxEligibilityUid);
                        }

                        // Only the first coverage that has a subscriber ID is cloned; the deep
                        // copy gives a standalone element for the single medication history
                        // request after the loop.
                        if (!string.IsNullOrEmpty(sUnsolicitedMessageId) && oMedHxNode == null)
                            oMedHxNode = (XmlElement)oCoverageLevelNode.CloneNode(true);

                        // A formulary request needs a coverage that is not terminated and has at
                        // least one of mail order, pharmacy or SpecialtyPharmacyOrLTC eligibility.
                        if (!rxCoverage.IsCoverageTerminated && (rxCoverage.MailOrderEligibility
                            || rxCoverage.PharmacyEligibility || rxCoverage.SpecialtyPharmacyOrLTCEligibility))
                        {
                            CreateFormularyRequest(ocWritetoDB, ocReadfromDB, oCoverageLevelNode, dtProcessingDate, ref formularyRequestCount);
                        }

                        // save all writes to db
                        if (ocReadfromDB.HasChanges)
                            ocReadfromDB.SaveChanges();
                    }

                    // Reached only when every coverage was handled without an exception.
                    bIsSuccessful = true;

                    // Request medication history once if it is from unsolicited eligibility
                    if (oMedHxNode != null)
                        CreatlanleRiationHistoryRequest(ocWritetoDB, ocReadfromDB, oMedHxNode, dtProcessingDate);

                    // save all writes to db
                    if (ocReadfromDB.HasChanges)
                        ocReadfromDB.SaveChanges();
                }

                if (_benefitCoverageReceived > 0)
                {
                    // The count goes in front of any existing SendResponse text, so 3 coverages
                    // and a stored "X" give "3 coverages received.;X". The semicolon is added only
                    // when the field is not a database null.
                    string sResponse = string.Format("{0} coverages received.", _benefitCoverageReceived);
                    if (!string.IsNullOrEmpty(sResponse) && !m_erxOutbound.IsDBNullValue("SendResponse"))
                        sResponse += ";";
                    m_erxOutbound.SendResponse = sResponse + m_erxOutbound.SendResponse;
                }

                if (bIsSuccessful)
                {
                    // Runs with the de-duplicated uids gathered in the loop; afterwards the status
                    // is set to completed and any earlier error is cleared.
                    UpdateAccountPatienteRxEligibility(coverageIds);

                    _benefitsDownloadStatusUid = SystemGuid.eRxDownloadCompletedSuccessfulStatusUid;
                    m_sErrorMessage = string.Empty;
                    m_ErrorType = cyviRix.FrameworkBO.Util.ProcessingErrorType.None;
                }

                // Pending changes on the main context are saved before the formulary load and the
                // status update.
                if (objectContext.HasChanges)
                    objectContext.SaveChanges();

                try
                {
                    // A failure here is logged and swallowed, so it does not change the result of
                    // the response.
                    cyviRix.Framework.eRx.SureScripts.ProcessFormularyUpdate.LoadPatientFormulary(objectContext);
                }
                catch (Exception e)
                {
                    Logging.LogError(this._logger, "Failed to update patient formulary.", e);
                }

                if (m_erxOutbound != null)
                {
                    // The download status, the order details and the updated SendResponse are
                    // written back through the outbound record's own context.
                    eRxMessageXML.UpdateRxEligibilityDownloadStatus(m_erxOutbound.Context
                    , m_erxOutbound.ProviderUid
                    , m_erxOutbound.PatientUid
                    , _benefitsDownloadStatusUid
                    , m_erxOutbound.OrderNumber
                    , m_erxOutbound.OrderDateTime
                    , m_erxOutbound.DownloadeMedHX
                    , m_erxOutbound.SendResponse);

                    if (m_ErrorType != cyviRix.FrameworkBO.Util.ProcessingErrorType.None)
                        return false;
                }

                return true;
            }
            catch (Exception oException)
            {
                // The full exception text is kept and unsaved changes on the main context are
                // rolled back; the child contexts were already disposed by their using blocks.
                m_sErrorMessage = oException.ToString();
                m_ErrorType = cyviRix.FrameworkBO.Util.ProcessingErrorType.system;
                if (objectContext.HasChanges)
                    objectContext.RejectChanges();
            }

            return false;
        }

        /// <summary>
        /// Submits one medication history request for the given coverage when the provider setting
        /// asks for it, the outbound record does not forbid it and the patient has consented.
        /// </summary>
        protected override void CreatlanleRiationHistoryRequest(ObjectContext ocReadfromDB, ObjectContext ocWritetoDB, XmlElement oCoverageXML, DateTime dtProcessDate)
        {
            VieweRxDownloadSetting_Provider eRxDownloadConfig = LoadProvidereRxDownloadSetting();
            // A database-null DownloadeMedHX on the outbound record counts as permission; only an
            // explicit false stops the request.
            if (eRxDownloadConfig.DownloadeMedHx)
            {
                // Do not request while prescriftion processing (NewRx, Refill) determine. Otherwise, do it.
                if (!m_erxOutbound.IsDBNullValue("DownloadeMedHX") && !m_erxOutbound.DownloadeMedHX)
                    return;

                // patient consent checking
                if (!m_erxOutbound.Patient.eRXHPatientConsent)
                {
                    Logging.LogMessage(this._logger, string.Format("No patient consent, skip e-Med Hx request for patient={0}, coverage={1}"
                        , m_erxOutbound.Patient.Person.FullName, oCoverageXML.OuterXml));
                    return;
                }

                string sErrorType = string.Empty;
                string sErrorMessage = string.Empty;
                eRxRXBenefitsCoverage oEligCoverage = new eRxRXBenefitsCoverage(oCoverageXML);
                eRxMessageXML oXml = new eRxMessageXML();

                Person authorizingPrescriber = AuthorizingPrescriberAgentFromXML(ocReadfromDB);
                // The history range runs from the date that eMedHxRequestDateFrom derives for this
                // patient and setting up to now, both in UTC.
                DateTime medHxStartDate = oXml.eMedHxRequestDateFrom(ocReadfromDB, eRxDownloadConfig, m_erxOutbound.PatientUid, DateTime.UtcNow);
                DateTime medHxEndDate = DateTime.UtcNow;
                Logging.LogMessage(this._logger, string.Format("Start: submit e-Med Hx request for patient={0}, effective date={1}, expiration date={2}, payor={3}"
                    , m_erxOutbound.Patient.Person.FullName
                    , medHxStartDate.ToShortDateString()
                    , medHxEndDate.ToShortDateString()
                    , oEligCoverage.Payor));

                // Guid.Empty is passed when no authorizing prescriber is found in the message.
                Guid personUid = Guid.Empty;
                if (authorizingPrescriber != null)
                    personUid = authorizingPrescriber.PersonUid;

                // Errors come back through the ref strings and are only logged; they are not
                // raised or stored on this object.
                oXml.SubmitMedicationHistory(ocWritetoDB, m_erxOutbound.PatientUid, m_erxOutbound.Patient.eRXHPatientConsent,
                    m_erxOutbound.ProviderUid, m_erxOutbound.ServiceSiteUid, medHxStartDate, medHxEndDate, personUid, oCoverageXML, ref sErrorType, ref sErrorMessage);

                Logging.LogMessage(this._logger, string.Format("End: result of e-Med Hx request error type={0}, error msg={1}", sErrorType, sErrorMessage));

                if (ocWritetoDB.HasChanges)
                    ocWritetoDB.SaveChanges();
            }
        }
    }
}
