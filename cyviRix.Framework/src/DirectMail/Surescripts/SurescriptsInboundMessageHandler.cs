/*
 * Handles a message received from Surescripts over Direct. ProcessInboundMessage recovers the
 * payload from the transmission's DataContent or from a contents/Content element of the raw
 * envelope. It base64-decodes the payload, strips HtmlText and deserializes it as N2NMessageType.
 * A clinical body is extracted and passed to ClinicalMessageDelivery, which sends its own
 * acknowledgments. Any other message is treated as a reply to an earlier outbound transmission,
 * whose id comes from Header.RelatesToMessageID or, when parsing failed, from a RequestId element
 * in the envelope. ProcessStatusUpdate then updates that TransmissionOutbound's status, external
 * status and XML status history, and Verify or Error bodies are acknowledged as accepted before
 * the transmission is marked processed and saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.DirectMail;
using Surescripts.Net2Net;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using FrameworkBO.Util;
using FrameworkBO.Util.DirectMail;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.DirectMail.Surescripts.Messaging;
using cyviRix.Framework.DirectMail.Surescripts.Extractor;
using cyviRix.Framework.DirectMail.Delivery;
using cyviRix.Framework.Interfaces;
using System.Text.RegularExpressions;
using cyviRix.Framework.Xml;

namespace cyviRix.Framework.DirectMail.Surescripts
{
    /// <summary>
    /// Summary description for SurescriptsInboundMessageHandler
    /// </summary>
    public class SurescriptsInboundMessageHandler
    {
        private static readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        #region Processing Inbound Messages

        #region Test_Surescripts_ProcessInboundMessage
        /// <summary>
        /// Manager for the payload part of the SCRIPT XML. 
        /// </summary>
        /// <param name="TransmissionDataUid"></param>
        /// <returns></returns>
        public bool Test_Surescripts_ProcessInboundMessage(IDBContext dbContext, Guid transmissionDataUid)
        {
            // The context is disposed when the using block ends, after ProcessInboundMessage has
            // already called SaveChanges on it.
            using (ObjectContext oc_976045 = dbContext.GetObjectContext("SurescriptsInboundMessageHandler.Test_Surescripts_ProcessInboundMessage", true, null))
            {
                TransmissionData td = new TransmissionDataFactory(oc_976045).FindObject(transmissionDataUid);
                return ProcessInboundMessage(oc_976045, td);
            }
        }
        #endregion

        #region ProcessInboudMessage
        /// <summary>
        /// Generic method that processes an inbound message retrieved from the Direct BSA server and routes it to
        /// the appropriate payload manager for processing. 
        /// </summary>
        /// <param name="oc"></param>
        /// <param name="td"></param>
        /// <returns></returns>
        public static bool ProcessInboundMessage(ObjectContext oc, TransmissionData td)
        {
            // This flag is set only for clinical bodies. It suppresses the status update and the
            // Verify/Error acknowledgment below, because the clinical delivery path acknowledges
            // on its own.
            bool bDoNotSendAcknowledgementBecauseClinicalMessageReceived = false;

            //Surescripts was sending data as part of contents using this data as a fallback in case XmlDocument does not capture...
            string surescriptsData = td.DataContent;
            // The fallback parses RawMessage and takes the first "contents" element, checked
            // before "Content". If neither exists, or the envelope is not XML, surescriptsData
            // stays null or empty and the parse below fails.
            if (string.IsNullOrEmpty(surescriptsData))
            {
                XDocument envelopeXml = GeneralUtil.TryXmlParse(td.RawMessage);
                if (envelopeXml != null)
                {
                    if (envelopeXml.Descendants("contents").Count() > 0)
                    {
                        surescriptsData = envelopeXml.Descendants("contents").First().Value;
                    }
                    else if (envelopeXml.Descendants("Content").Count() > 0)
                    {
                        surescriptsData = envelopeXml.Descendants("Content").First().Value;
                    }
                }
            }

            surescriptsData = GeneralUtil.TryBase64Decode(surescriptsData);

            Guid originalTransmissionOutboundUid = Guid.Empty;
            string directMessageError = "";
            string surescriptsError = "";

            N2NMessageType message = null;

            try
            {
                // Singleline lets "." span newlines, and the greedy ".*" removes everything from
                // the first opening HtmlText tag to the last closing one, including any text
                // between several blocks. A null payload or the one-second regex timeout throws,
                // which lands in the catch below.
                string surescriptsDataNoHtmlText = System.Text.RegularExpressions.Regex.Replace(surescriptsData, @"<HtmlText>.*</HtmlText>",
string.Empty,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline, TimeSpan.FromSeconds(1));
                // The explicit parse check turns non-XML input into an exception, so the catch
                // handles it the same way as a deserialization failure.
                XDocument xml = GeneralUtil.TryXmlParse(surescriptsDataNoHtmlText);
                if (xml == null)
                {
                    throw new Exception("Surescripts Direct Message Received - Could not parse data as XML");
                }
                message = XElementObjectSerializer.FromXmlString<N2NMessageType>(surescriptsDataNoHtmlText);
            }
            catch
            {
                // Any failure, whether a null payload, a regex timeout, a parse error or a
                // deserialization error, leaves message null. The decoded payload text is then
                // kept as the error that is later passed to ProcessStatusUpdate.
                directMessageError = surescriptsData;
            }

            if (message != null)
            {
                if (message.Header != null)
                {
                    string relatesToMessageID = message.Header.RelatesToMessageID;
                    if (!string.IsNullOrEmpty(relatesToMessageID))
                    {
                        // InflateGuid throws for an id that is not 32 characters long. That
                        // exception is not caught here, so it leaves ProcessInboundMessage before
                        // anything is saved.
                        originalTransmissionOutboundUid = InflateGuid(relatesToMessageID);
                    }
                }
                // For a parsed message this replaces the value with an "External Error" summary
                // for Error bodies, or with an empty string for any other body.
                directMessageError = CheckMessageForError(message);
                if (string.IsNullOrEmpty(directMessageError))
                {
                    surescriptsError = CheckMessageForStatusUpdate(message);
                }

                if (message.Body != null
                    && message.Body.Item != null
                    && message.Body.Item is ClinicalMessageType)
                {
                    bDoNotSendAcknowledgementBecauseClinicalMessageReceived = true;
                    //Acknowlegment is handled internally within this call.
                    ProcessInboundClinicalMessage(oc, message, td);
                }
            }
            else
            {
                // Without a parsed header, the only link to the outbound row is the envelope's
                // RequestId. If that is absent or invalid, the result is Guid.Empty, which makes
                // ProcessStatusUpdate throw.
                originalTransmissionOutboundUid = GetTransmissionOutboundUidFromEnvelope(oc, td.RawMessage);
            }

            //Even with errors, we still want to acknowledge receiving the error message. Note the message will be appended to. 
            if (!bDoNotSendAcknowledgementBecauseClinicalMessageReceived)
            {
                // The status update runs before the acknowledgment. If it throws (no id, or no
                // matching outbound row), no acknowledgment is sent and SaveChanges below is never
                // reached.
                ProcessStatusUpdate(oc, td, message, originalTransmissionOutboundUid, directMessageError);
                AcknowledgeInboundErrorOrVerifyMessage(oc, td, message, originalTransmissionOutboundUid);
            }

            // These flags are reset even when the message content carried an error, because such
            // an error is recorded on the outbound row rather than on this transmission.
            td.IsError = false;
            td.LastError = null;
            td.MessageProcessed = true;
            oc.SaveChanges();

            return true;
        }

        /// <summary>
        /// Process a Verify or Error Message from Surescripts
        /// 
        /// Verify:
        /// 000 - Routing failure. Verify was created from the local server if the message 
        ///       cannot be delivered to the recipient’s provider/organization. 
        /// 010 - Successful routing. Indicates that the message was successfully delivered 
        ///       to the recipient’s provider/organization.
        /// 011 - Successful and authentic. When this status is returned, the recipient’s 
        ///       environment must have already validated the DirectAuxBlob using the 
        ///       Verified Receipt Information extracted from the Root Disclosure Stack.
        /// 012 - Successful but not authentic. When this status is returned, the 
        ///       recipient’s environment must have already validated the DirectAuxBlob 
        ///       using the Verified Receipt Information extracted from the Root Disclosure Stack.
        /// </summary>
        /// <param name="oc"></param>
        /// <param name="message"></param>
        protected static void AcknowledgeInboundErrorOrVerifyMessage(ObjectContext oc, TransmissionData td, N2NMessageType message, Guid originalTransmissionOutboundUid)
        {
            // A null message, which happens on the parse-failure path, leaves nothing to extract,
            // so no acknowledgment is sent for it.
            if ((message == null) || (message.Body == null) || (message.Header == null) || (message.Body.Item == null))
            {
                return;
            }

            // Status bodies reach ProcessStatusUpdate but are not acknowledged here; only Verify
            // and Error bodies are.
            if (!(message.Body.Item is Verify) && !(message.Body.Item is Error))
            {
                return;
            }

            // This throws ArgumentException when no integration partner matches the transmission
            // type.
            DirectMailMessage directMailMessage = CreateDirectMailMessage(oc, td.TransmissionType);
            if (message.Body.Item is Verify)
            {
                Verify verifyMessage = message.Body.Item as Verify;
                VerifyMessageExtractor extractor = new VerifyMessageExtractor();
                extractor.Extract(oc, directMailMessage, message);
                traceDirectMessage.TraceInformation("AcknowledgeInboundErrorOrVerifyMessage Verify");
            }

            if (message.Body.Item is Error)
            {
                Error errorMessage = message.Body.Item as Error;
                ErrorMessageExtractor extractor = new ErrorMessageExtractor();
                extractor.Extract(oc, directMailMessage, message);
                traceDirectMessage.TraceInformation("AcknowledgeInboundErrorOrVerifyMessage Error");
            }

            // The accepted acknowledgment is sent from the message that the Verify or Error
            // extractor filled in.
            Acknowledgment acknowledgment = new Acknowledgment();
            acknowledgment.SendAccepted(oc, directMailMessage);
        }
        #endregion

        #region ProcessStatusUpdate
        /// <summary>
        /// Update original outbound transmission.
        /// 000 - Routing failure. Verify was created from the local server if the message 
        ///       cannot be delivered to the recipient’s provider/organization. 
        /// 010 - Successful routing. Indicates that the message was successfully delivered 
        ///       to the recipient’s provider/organization.
        /// 011 - Successful and authentic. When this status is returned, the recipient’s 
        ///       environment must have already validated the DirectAuxBlob using the 
        ///       Verified Receipt Information extracted from the Root Disclosure Stack.
        /// 012 - Successful but not authentic. When this status is returned, the 
        ///       recipient’s environment must have already validated the DirectAuxBlob 
        ///       using the Verified Receipt Information extracted from the Root Disclosure Stack.
        /// </summary>
        /// <param name="oc"></param>
        /// <param name="td"></param>
        /// <param name="message"></param>
        /// <param name="originalTransmissionOutboundUid"></param>
        protected static void ProcessStatusUpdate(ObjectContext oc, TransmissionData td, N2NMessageType message, Guid originalTransmissionOutboundUid, string surescriptsError)
        {
            // Guid.Empty means that neither RelatesToMessageID nor the envelope's RequestId
            // produced an id.
            if (originalTransmissionOutboundUid == Guid.Empty)
            {
                throw new Exception("Unable to find RelatesToMessageID in status update message.");
            }

            TransmissionOutbound to = new TransmissionOutboundFactory(oc).FindObject(originalTransmissionOutboundUid);
            if (to == null)
            {
                throw new Exception("Unable to locate original TransmissionOutbound row with TransmissionOutboundUid = " +
                    originalTransmissionOutboundUid.ToString());
            }

            // Storing the outbound id on the inbound transmission links the reply to the message
            // it answers.
            td.RequestId = originalTransmissionOutboundUid.ToString();

            if (!string.IsNullOrEmpty(surescriptsError))
            {
                to.LastError = surescriptsError;
                to.Status = TransmissionOutbound.Statuss.Failed;
            }

            string statusCode = "";
            string statusDescriptionCode = "";
            string statusDescription = "";

            // Both readers run, but each writes only when the body is its own type, and only
            // non-empty values overwrite. For a Verify body all three strings therefore stay empty
            // until UpdateTransmissionOutboundStatus fills in statusCode.
            GetStatusFromStatusUpdate(message, ref statusCode, ref statusDescriptionCode, ref statusDescription);
            GetStatusFromError(message, ref statusCode, ref statusDescriptionCode, ref statusDescription);

            traceDirectMessage.TraceInformation("ProcessStatusUpdate originalTransmissionOutboundUid {0} statusCode {1} statusDescription {2}",
                originalTransmissionOutboundUid, statusCode, statusDescription);

            // statusCode is passed by ref, so for a Verify body the verify code set inside is the
            // one written to the status history on the next line.
            UpdateTransmissionOutboundStatus(message, to, surescriptsError, ref statusCode);
            UpdateDeliveryStatusHistory(message, to, statusCode, statusDescriptionCode, statusDescription);

            // Status can be Failed from any error path above. It can also still be Failed from an
            // earlier reply, because a "000" code leaves to.Status untouched, and in that case the
            // audit record is set to Error as well.
            if (to.Status == TransmissionOutbound.Statuss.Failed)
            {
                RecordDisclosureAuditUpdater rda_updater = new RecordDisclosureAuditUpdater();
                rda_updater.UpdateStatusFromTransmissionOutboundRecord(to, RecordDisclosureAudit.Statuss.Error);
            }
        }

        /// <summary>
        /// Checks run in a fixed order. Non-empty error text sets Failed with that text, and an
        /// Error body sets Failed with a generic text. Otherwise a Verify code replaces statusCode.
        /// Then "010" sets Successful, and "000" only marks the audit as pending. Any other code,
        /// including an empty one, sets Failed. For example, a Status body with Code "010" arrives
        /// here as statusCode "010" and ends Successful.
        /// </summary>
        protected static void UpdateTransmissionOutboundStatus(N2NMessageType message, TransmissionOutbound to, string surescriptsError, ref string statusCode)
        {
            if (!string.IsNullOrEmpty(surescriptsError))
            {
                to.LastError = surescriptsError;
                to.Status = TransmissionOutbound.Statuss.Failed;
                return;
            }

            if ((message != null)
                && (message.Body != null)
                && (message.Body.Item != null)
                && (message.Body.Item is Error))
            {
                to.LastError = "Unknown error received";
                to.Status = TransmissionOutbound.Statuss.Failed;
                return;
            }


            string status = "";
            if ((message != null)
                && (message.Body != null)
                && (message.Body.Item != null)
                && (message.Body.Item is Verify))
            {
                Verify vm = message.Body.Item as Verify;
                // A non-empty verify code overrides any code taken from a Status or Error body.
                status = vm.VerifyStatus.Code;
            }

            if (!string.IsNullOrEmpty(status))
            {
                statusCode = status;
            }

            if (statusCode == "010")  //success
            {
                RecordDisclosureAuditUpdater rda_updater = new RecordDisclosureAuditUpdater();
                rda_updater.UpdateStatusFromTransmissionOutboundRecord(to, RecordDisclosureAudit.Statuss.SuccessDelivered);
                to.LastError = null;
                to.Status = TransmissionOutbound.Statuss.Successful;
                traceDirectMessage.TraceInformation("UpdateTransmissionOutboundStatus TransmissionOutboundUid {0} to Success.", to.TransmissionOutboundUid);
                return;
            }

            // "000" updates only the audit record and leaves to.Status and to.LastError as they
            // were.
            if (statusCode == "000")  //Processing
            {
                RecordDisclosureAuditUpdater rda_updater = new RecordDisclosureAuditUpdater();
                rda_updater.UpdateStatusFromTransmissionOutboundRecord(to, RecordDisclosureAudit.Statuss.SuccessPending);
                return;
            }

            if (!string.IsNullOrEmpty(surescriptsError))
            {
                to.LastError = surescriptsError;
            }

            to.Status = TransmissionOutbound.Statuss.Failed;
            traceDirectMessage.TraceInformation("UpdateTransmissionOutboundStatus TransmissionOutboundUid {0} to Failed.", to.TransmissionOutboundUid);
        }


        /// <summary>
        /// This copies Description and Code when they are non-empty. DescriptionCode values are
        /// joined with ";" and appended to the existing statusDescriptionCode, so ["A","B"] adds
        /// "A;B" to a caller value that starts as "".
        /// </summary>
        protected static void GetStatusFromStatusUpdate(N2NMessageType message, ref string statusCode,
            ref string statusDescriptionCode, ref string statusDescription)
        {
            if ((message == null)
                || (message.Body == null)
                || (message.Body.Item == null))
            {
                return;
            }

            Status statusMessage = message.Body.Item as Status;

            if (statusMessage != null)
            {
                if (!string.IsNullOrEmpty(statusMessage.Description))
                {
                    statusDescription = statusMessage.Description;
                }

                if (!string.IsNullOrEmpty(statusMessage.Code))
                {
                    statusCode = statusMessage.Code;
                }

                if (statusMessage.DescriptionCode != null && statusMessage.DescriptionCode.Count() > 0)
                {
                    string descriptionCode = "";
                    foreach (string s in statusMessage.DescriptionCode)
                    {
                        if (!string.IsNullOrEmpty(descriptionCode))
                        {
                            descriptionCode += ";";
                        }
                        descriptionCode += s;
                    }
                    statusDescriptionCode += descriptionCode;
                }
            }
        }


        /// <summary>
        /// This mirrors GetStatusFromStatusUpdate for Error bodies, using the same overwrite and
        /// append rules. It runs second, so it would win for any body that both casts accept.
        /// </summary>
        protected static void GetStatusFromError(N2NMessageType message, ref string statusCode,
            ref string statusDescriptionCode, ref string statusDescription)
        {
            if ((message == null)
                || (message.Body == null)
                || (message.Body.Item == null))
            {
                return;
            }

            Error errorMessage = message.Body.Item as Error;

            if (errorMessage != null)
            {
                if (!string.IsNullOrEmpty(errorMessage.Description))
                {
                    statusDescription = errorMessage.Description;
                }

                if (!string.IsNullOrEmpty(errorMessage.Code))
                {
                    statusCode = errorMessage.Code;
                }

                if (errorMessage.DescriptionCode != null && errorMessage.DescriptionCode.Count() > 0)
                {
                    string descriptionCode = "";
                    foreach (string s in errorMessage.DescriptionCode)
                    {
                        if (!string.IsNullOrEmpty(descriptionCode))
                        {
                            descriptionCode += ";";
                        }
                        descriptionCode += s;
                    }
                    statusDescriptionCode += descriptionCode;
                }
            }
        }


        /// <summary>
        /// The stored history XML is loaded, or a new history is started when none exists. The
        /// current status is set and the serialized response message is added, then the whole
        /// history is written back as an XML string, so each reply extends the previous history.
        /// </summary>
        protected static void UpdateDeliveryStatusHistory(N2NMessageType message,
            TransmissionOutbound to, string statusCode, string statusDescriptionCode, string statusDescription)
        {
            to.ExternalStatus = statusCode;
            to.ExternalStatusDescription = statusDescription;

            DirectMessageStatusHistory statusHistory = null;
            if (string.IsNullOrEmpty(to.StatusHistory))
            {
                statusHistory = new DirectMessageStatusHistory();
            }
            else
            {
                statusHistory = DirectMessageStatusHistory.FromXmlString(to.StatusHistory);
            }
            statusHistory.SetCurrentStatus(statusCode, statusDescriptionCode, statusDescription);

            statusHistory.AddResponseMessageData(DirectMessageGeneratorV1R4.SerializeN2NMessage(message));

            XElement statusHistoryNode = DirectMessageStatusHistory.ToXmlElement(statusHistory);
            string statusHistoryText = statusHistoryNode.ToString();

            to.StatusHistory = statusHistoryText;

            traceDirectMessage.TraceInformation("UpdateDeliveryStatusHistory TransmissionOutboundUid {0} Code {1} Description {2}",
                to.TransmissionOutboundUid, statusCode, statusDescription);
        }


        /// <summary>
        /// message must not be null, since Body is read without a check. For example, an Error body
        /// with Description "Bad", Code "X1" and DescriptionCode ["a","b"] gives "External Error:
        /// Bad.  Code: X1.  DescriptionCode: a;b.", and any other body gives "".
        /// </summary>
        protected static string CheckMessageForError(N2NMessageType message)
        {
            string directMessageError = "";
            if ((message.Body != null) && (message.Body.Item != null))
            {
                Error errorMessage = message.Body.Item as Error;
                if (errorMessage != null)
                {
                    directMessageError += "External Error: ";
                    if (!string.IsNullOrEmpty(errorMessage.Description))
                    {
                        directMessageError += errorMessage.Description + ".  ";
                    }

                    if (!string.IsNullOrEmpty(errorMessage.Code))
                    {
                        directMessageError += "Code: " + errorMessage.Code + ".  ";
                    }
                    if (errorMessage.DescriptionCode != null && errorMessage.DescriptionCode.Count() > 0)
                    {
                        directMessageError += "DescriptionCode: ";
                        string descriptionCode = "";
                        foreach (string s in errorMessage.DescriptionCode)
                        {
                            if (!string.IsNullOrEmpty(descriptionCode))
                            {
                                descriptionCode += ";";
                            }
                            descriptionCode += s;
                        }
                        directMessageError += descriptionCode + ".";
                    }
                }
            }
            return directMessageError;
        }


        /// <summary>
        /// The result always ends with an extra "." after the parts. For example, Description
        /// "Done" and Code "010" give "Status Update: Done.  Code: 010.  ." Non-Status bodies give
        /// "".
        /// </summary>
        protected static string CheckMessageForStatusUpdate(N2NMessageType message)
        {
            string externalUpdateError = "";
            if ((message.Body != null) && (message.Body.Item != null))
            {
                Status statusMessage = message.Body.Item as Status;

                if (statusMessage != null)
                {
                    externalUpdateError += "Status Update: ";
                    if (!string.IsNullOrEmpty(statusMessage.Description))
                    {
                        externalUpdateError += statusMessage.Description + ".  ";
                    }

                    if (!string.IsNullOrEmpty(statusMessage.Code))
                    {
                        externalUpdateError += "Code: " + statusMessage.Code + ".  ";
                    }
                    externalUpdateError += ".";
                }
            }
            return externalUpdateError;
        }
        #endregion

        #region ProcessInboundClinicalMessage

        /// <summary>
        /// Processes an inbound clinical message. 
        /// </summary>
        /// <param name="oc"></param>
        /// <param name="message">The inbound message received</param>
        /// <param name="td"></param>
        /// <returns></returns>
        protected static bool ProcessInboundClinicalMessage(ObjectContext oc, N2NMessageType message, TransmissionData td)
        {
            traceDirectMessage.TraceInformation("ProcessInboundClinicalMessage TransmissionDataUid {0}",
                td.TransmissionDataUid);

            DirectMailMessage directMailMessage = CreateDirectMailMessage(oc, td.TransmissionType);

            ClinicalMessageExtractor extractor = new ClinicalMessageExtractor();
            // The extractor fills directMailMessage from the N2N message, including the recipients
            // that Deliver later routes.
            extractor.Extract(oc, directMailMessage, message);

            // A new router and delivery object are created for every clinical message, so no
            // routing state carries over between messages.
            IRouteDirectMessage routeDirectMessage = new RouteDirectMessage();
            ClinicalMessageDelivery delivery = new ClinicalMessageDelivery(routeDirectMessage);
            delivery.Deliver(oc, td, directMailMessage);

            // This is serialized after Deliver, so the stored XML includes the delivered flags and
            // response codes that delivery set on each recipient.
            td.ProcessingData = DirectMailMessage.ToXmlElement(directMailMessage).ToString();

            return true;
        }
        #endregion

        #region CreateDirectMailMessage
        private static DirectMailMessage CreateDirectMailMessage(ObjectContext oc, string transmissionType)
        {
            DirectMessageIntegrationPartner dmip = DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(oc, transmissionType);
            if (dmip == null)
            {
                traceDirectMessage.TraceError("Unable to find DirectMailIntegrationPartner for {0}", transmissionType);
                throw new ArgumentException("Unable to find DirectMailIntegrationPartner", "transmissionType");
            }

            // Only the transmission configuration and integration partner ids are set here; the
            // extractors fill in the rest.
            DirectMailMessage directMailMessage = new DirectMailMessage(null, null, true);
            directMailMessage.Identifier.TransmissionConfigurationUid = dmip.TransmissionConfigurationUid;
            directMailMessage.Identifier.IntegrationPartnerUid = dmip.IntegrationPartnerUid;
            return directMailMessage;
        }
        #endregion

        //Convert condensed Guids back to full format
        #region InflateGuid
        /// <summary>
        /// Try to get back original message id...
        /// </summary>
        /// <returns></returns>
        protected static Guid InflateGuid(string condensedGuid)
        {
            // Only 32-character strings are accepted, which Guid(string) reads as 32 digits
            // without hyphens. For example, "0123456789abcdef0123456789abcdef" becomes
            // 01234567-89ab-cdef-0123-456789abcdef. A 32-character string containing non-hex
            // characters throws FormatException from the constructor.
            if (string.IsNullOrEmpty(condensedGuid) || condensedGuid.Length != 32)
            {
                throw new Exception("Incoming RelatesToMessageID cannot be converted to Guid");
            }

            return new Guid(condensedGuid);
        }
        #endregion

        #region GetTransmissionUidFromEnvelope
        /// <summary>
        /// Retrieve the outbound Guid for the correlating message.
        /// </summary>
        /// <param name="oc"></param>
        /// <param name="rawMessage"></param>
        /// <returns></returns>
        protected static Guid GetTransmissionOutboundUidFromEnvelope(ObjectContext oc, string rawMessage)
        {
            Guid originalTransmissionOutboundUid = Guid.Empty;
            // A null result from the parse, a missing RequestId or an empty first RequestId all
            // leave the result as Guid.Empty.
            XDocument envelopeXml = GeneralUtil.TryXmlParse(rawMessage);
            if ((envelopeXml != null) && (envelopeXml.Descendants("RequestId").Count() > 0)
                && (!string.IsNullOrEmpty(envelopeXml.Descendants("RequestId").First().Value)))
            {
                try
                {
                    // Any format that the Guid constructor accepts is allowed here. An invalid
                    // value is swallowed by the empty catch, and the method returns Guid.Empty.
                    originalTransmissionOutboundUid = new Guid(envelopeXml.Descendants("RequestId").First().Value);
                }
                catch
                {
                }
            }
            return originalTransmissionOutboundUid;
        }
        #endregion


        #endregion
    }
}
