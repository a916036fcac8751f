/*
 * Handles downloads that answer an outbound RX benefit request. Process loads the
 * eRxWSRXBenefitMessage linked to a TransmissionData uid, stamps it processed and routes on the
 * transmission's Description. A successful conversion status stores the request X12. A "271
 * Response" stores the response X12, converts it to XML through a translator type named in the
 * message view, and forwards it inbound. Error reports and other status updates are stored as
 * process status and forwarded as error XML. When the view's RequestRestrictTo is set, selected
 * validations or the error are also passed to Utils.UpdateRXBenefitRequestAditStatus. Exceptions
 * reaching Process are logged and swallowed.
 */
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;

using Neo.Core;

using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

using ApplicationServer.Interfaces;
using Framework.Activation;
using cyviRix.Framework.eRxWS.Interface;

namespace cyviRix.Framework.eRxWS
{
    public class eRxWSRXBenefitDownloadProcessor : eRxWSDownloadProcessor<eRxWSRXBenefitDownloadProcessor>
    {
        // Methods.
        #region Overrides of Downloader

        protected override void Process(IDBContext dbContext, Guid transmissionDataUid, log4net.ILog logger)
        {
            string type;

            type = this.GetType().ToString();
            eRxWSRXBenefitMessage eligibilityOutbound = null;
            TransmissionData transmissionData = null;
            try
            {
                using (ObjectContext objectContext = dbContext.GetObjectContext(type))
                {
                    // The stored procedure receives the transmission uid and the table name. A
                    // null result returns without logging and without marking anything.
                    eligibilityOutbound = objectContext.FetchObjectGraph<eRxWSRXBenefitMessage>("LoadeRxWSOutboundByTransmissionDataUid",
                        "@TransmissionDataUid", transmissionDataUid.ToString(),
                        "@TableName", "eRxWSRXBenefitMessage");

                    if (eligibilityOutbound == null)
                    {
                        return;
                    }

                    // Loaded through the same context as the message; a missing entry is logged as
                    // an error and nothing is changed.
                    transmissionData = this.GetTransmissionData(objectContext, transmissionDataUid);
                    if (transmissionData == null)
                    {
                        Logging.LogError(
                            logger,
                            string.Format(
                                "{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.",
                                this.GetType().ToString(),
                                transmissionDataUid.ToString()));
                        return;
                    }

                    // With no Description there is nothing to route on, so neither the message nor
                    // the transmission is marked.
                    if (string.IsNullOrEmpty(transmissionData.Description))
                    {
                        return;
                    }

                    // Stamped before routing, so even the fall-through branch leaves the message
                    // flagged, with the current UTC time as its last attempt.
                    eligibilityOutbound.Processed = (Int16)eRxWSRXBenefitMessageBase.Processeds.Processed;
                    eligibilityOutbound.LastProcessAttempt = DateTime.UtcNow;

                    // Branch order matters. A "Status Update" whose DataContent is exactly
                    // "Conversion Successful" is caught here, while any other status update, for
                    // example one carrying error text, falls through to ProcessErrorReport below.
                    if (transmissionData.Description == "Status Update" && !string.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent == "Conversion Successful")
                    {
                        this.ProcessUpdateParsedContent(dbContext, transmissionData, eligibilityOutbound, logger);
                    }
                    else if (transmissionData.Description == "271 Response")
                    {
                        this.Process271Response(dbContext, transmissionData, eligibilityOutbound, logger);
                    }
                    else if (transmissionData.Description == "Error Report" ||
                             transmissionData.Description == "Status Update")
                    {
                        this.ProcessErrorReport(dbContext, transmissionData, eligibilityOutbound, logger);
                    }
                    else
                    {
                        // Unrecognised descriptions are only flagged as processed; the message's
                        // X12 fields stay as they were.
                        transmissionData.MessageProcessed = true;
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure, including those rethrown by the helpers, is logged with the
                // processor type and not propagated, so the caller cannot tell success from
                // failure.
                Logging.LogException(logger, String.Format("Error occurs in {0}.", type), exc);
            }
            finally
            {
                eligibilityOutbound = null;
                transmissionData = null;
            }
        }

        protected void ProcessUpdateParsedContent(IDBContext dbContext, TransmissionData transmissionData, eRxWSRXBenefitMessage eligibilityOutbound, log4net.ILog logger)
        {
            string rawMessage;

            rawMessage = transmissionData.RawMessage;
            // An empty RawMessage returns before MessageProcessed is set, so the transmission
            // stays unprocessed.
            if (string.IsNullOrEmpty(rawMessage))
            {
                return;
            }

            XmlDocument xmlDocument = new XmlDocument();
            try
            {
                xmlDocument.LoadXml(rawMessage);
                // The raw message is read as a Response root with base64 text in ParsedContent. If
                // that node is absent nothing is stored, but the transmission is still marked
                // processed below.
                var parsedContent = (XmlElement)xmlDocument.SelectSingleNode("/Response/ParsedContent");
                if (parsedContent != null)
                {
                    // The decoded text becomes RequestX12; an empty decode clears the field to
                    // null rather than storing an empty string.
                    String requestX12 = Utils.FromBase64(parsedContent.InnerText);
                    if (!string.IsNullOrEmpty(requestX12))
                    {
                        eligibilityOutbound.RequestX12 = requestX12;
                    }
                    else
                    {
                        eligibilityOutbound.RequestX12 = null;
                    }
                    eligibilityOutbound.Context.SaveChanges();
                }
            }
            catch (XmlException)
            {
                // RawMessage that is not XML at all is kept verbatim as RequestX12 instead of
                // failing the transmission.
                if (!string.IsNullOrEmpty(rawMessage))
                {
                    eligibilityOutbound.RequestX12 = rawMessage;
                }
                else
                {
                    eligibilityOutbound.RequestX12 = null;
                }
                eligibilityOutbound.Context.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any other failure is rethrown with the transmission's RequestId and the inner
                // message, or NONE when that message is null; Process then logs it.
                throw new Exception(
                        string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}",
                        transmissionData.RequestId,
                        ex.Message == null ? "NONE" : ex.Message),
                        ex);
            }
            // Reached after either successful parsing or the XmlException fallback; saving goes
            // through the message's own Context.
            transmissionData.MessageProcessed = true;
            eligibilityOutbound.Context.SaveChanges();
        }

        protected void Process271Response(IDBContext dbContext, TransmissionData transmissionData, eRxWSRXBenefitMessage eligibilityOutbound, log4net.ILog logger)
        {
            string rawMessage;
            string eligibilityResponse;

            rawMessage = transmissionData.RawMessage;
            // RawMessage only gates processing here; the X12 itself is decoded from DataContent
            // below.
            if (string.IsNullOrEmpty(rawMessage))
            {
                return;
            }

            // An empty decode sets ResponseX12 to null.
            eligibilityResponse = Utils.FromBase64(transmissionData.DataContent);
            if (!string.IsNullOrEmpty(eligibilityResponse))
            {
                eligibilityOutbound.ResponseX12 = eligibilityResponse;
            }
            else
            {
                eligibilityOutbound.ResponseX12 = null;
            }

            // Saves ResponseX12 before conversion, skipping the call when nothing changed.
            if (eligibilityOutbound.Context.HasChanges)
            {
                eligibilityOutbound.Context.SaveChanges();
            }

            // Order is required: ResponseX12ToXML reads the ResponseX12 set above and fills
            // ResponseXML, which the inbound update on the next line forwards.
            this.ResponseX12ToXML(dbContext, eligibilityOutbound, logger);
            Utils.UpdateeRxWSInbound(dbContext, this.GetType().ToString(), eligibilityOutbound, eligibilityOutbound.ResponseXML, logger);

            transmissionData.MessageProcessed = true;
        }

        protected void ProcessErrorReport(IDBContext dbContext, TransmissionData transmissionData, eRxWSRXBenefitMessage eligibilityOutbound, log4net.ILog logger)
        {
            string base64;

            // DataContent is base64. An empty decode skips storing and forwarding but still marks
            // the transmission processed.
            base64 = Utils.FromBase64(transmissionData.DataContent);
            if (!string.IsNullOrEmpty(base64))
            {
                eligibilityOutbound.ProcessStatus = base64;

                string errorXML = eligibilityOutbound.ProcessStatus;

                // Text starting with ISA, the X12 interchange header, is forwarded as is. Anything
                // else is wrapped by generateErrorXML with an empty message id and code -1.
                if (!eligibilityOutbound.ProcessStatus.StartsWith("ISA"))
                {
                    int errorCode = -1;
                    errorXML = this.generateErrorXML(dbContext, eligibilityOutbound, string.Empty, errorCode, eligibilityOutbound.ProcessStatus, logger);
                }

                Utils.UpdateeRxWSInbound(dbContext, this.GetType().ToString(), eligibilityOutbound, errorXML, logger);
            }

            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// Reads identifiers from a stored request XML. Both relatesToMessageID and orderNumber
        /// receive the OrderNumber attribute of Results/eRxEligibilityOutbound, and requestDate
        /// receives its RequestedDate. A missing element or attribute yields empty strings, and
        /// malformed XML throws out of the method.
        /// </summary>
        protected void RequestInfo(string request, out string relatesToMessageID, out string orderNumber, out string requestDate)
        {
            XmlDocument xmlDocument = new XmlDocument();
            try
            {
                xmlDocument.LoadXml(request);
                var element = (XmlElement)xmlDocument.SelectSingleNode("Results/eRxEligibilityOutbound");

                relatesToMessageID = element != null ? element.GetAttribute("OrderNumber") : string.Empty;
                orderNumber = relatesToMessageID;

                requestDate = element != null ? element.GetAttribute("RequestedDate") : string.Empty;
            }
            finally
            {
                xmlDocument = null;
            }
        }

        /// <summary>
        /// Builds the response XML from ResponseX12. Exceptions are not caught here, so they travel
        /// through Process271Response to the log in Process.
        /// </summary>
        protected void ResponseX12ToXML(IDBContext dbContext, eRxWSRXBenefitMessage eligibilityOutbound, log4net.ILog logger)
        {
            global::ApplicationServer.Interfaces.IX12InboundMessage inboundMessageMgr = null;
            XmlDocument responseDocument = null;
            try
            {
                string relatesToMessageID, requestDate, orderNumber;

                // RequestXML is copied from the outbound transmission's raw message by
                // eRxWSRXBenefitSender on both success and failure.
                this.RequestInfo(eligibilityOutbound.RequestXML, out relatesToMessageID, out orderNumber, out requestDate);
                cyviRix.Prm.BusinessObject.VieweRxWSRXBenefitMessageToSend eligibilityOutboundToConvert = Utils.GetVieweRxWSRXBenefitMessageToSend(eligibilityOutbound.Context, eligibilityOutbound.eRxWSRXBenefitMessageUid);

                // The translator is created from the type named by the view's TranslatorAQN, so
                // the conversion used depends on each message's view.
                inboundMessageMgr = TypeResolver.CreateInstance<IX12InboundMessage>(eligibilityOutboundToConvert.TranslatorAQN);
                responseDocument = inboundMessageMgr.reponseMsg(eligibilityOutbound.ResponseX12, relatesToMessageID, orderNumber, requestDate);

                inboundMessageMgr.ConvertTo("", responseDocument);

                // Saved before the status update, which catches and logs its own errors and so
                // cannot undo this.
                eligibilityOutbound.ResponseXML = responseDocument.OuterXml;
                eligibilityOutbound.Context.SaveChanges();

                this.UpdateRXBenefitRequestAditStatus(dbContext, eligibilityOutbound, responseDocument, logger);
            }
            finally
            {
                inboundMessageMgr = null;
                responseDocument = null;
            }
        }

        /// <summary>
        /// Returns an ERROR_XML document. Its msg element carries the given messageID, plus uid as
        /// msgRef, dlgRef and requestDate copied from the root of the sent message. Its STS element
        /// holds the code and the trimmed, escaped response. For example, code -1 with response "
        /// timeout " gives
        /// &lt;STS&gt;&lt;code&gt;-1&lt;/code&gt;&lt;description&gt;timeout&lt;/description&gt;&lt;/STS&gt;.
        /// </summary>
        protected string generateErrorXML(IDBContext dbContext, eRxWSRXBenefitMessage eligibilityOutbound, string messageID, int errorCode, string response, log4net.ILog logger)
        {
            VieweRxWSRXBenefitMessageToSend vieweRxWSMessageToSend = Utils.GetVieweRxWSRXBenefitMessageToSend(eligibilityOutbound.Context, eligibilityOutbound.eRxWSRXBenefitMessageUid);
            IeRxWSInterfaceDetails interfaceDetail = eRxWSInterface.CreateIeRxWSInterfaceDetails(
                vieweRxWSMessageToSend.InterfaceDetailsAQN,
                UrlType.MessagingService,
                vieweRxWSMessageToSend.TranslatorAQN,
                vieweRxWSMessageToSend.InterfaceDetails);

            // Rebuilds the sent message from the view's MessageXML through the interface details,
            // so its root attributes can be referenced.
            XmlDocument messageToSend = Utils.MessageXML(interfaceDetail, vieweRxWSMessageToSend.MessageXML);

            XmlDocument errorDocument = new XmlDocument();
            errorDocument.LoadXml("<ERROR_XML/>");

            var errorXML = (XmlElement)errorDocument.SelectSingleNode("ERROR_XML");

            var element = errorDocument.CreateElement("msg");
            element.SetAttribute("uid", messageID);
            element.SetAttribute("msgRef", messageToSend.DocumentElement.GetAttribute("uid"));
            element.SetAttribute("dlgRef", messageToSend.DocumentElement.GetAttribute("dlgRef"));
            element.SetAttribute("requestDate", messageToSend.DocumentElement.GetAttribute("requestDate"));
            errorXML.AppendChild(element.CloneNode(true));

            var sts = errorDocument.CreateElement("STS");

            element = errorDocument.CreateElement("code");
            element.InnerText = errorCode.ToString();
            sts.AppendChild(element.CloneNode(true));

            element = errorDocument.CreateElement("description");
            element.InnerText = System.Security.SecurityElement.Escape(response.Trim());
            sts.AppendChild(element.CloneNode(true));

            errorXML.AppendChild(sts.CloneNode(true));
            

            // The error is also passed to Utils.UpdateRXBenefitRequestAditStatus only when the
            // view's RequestRestrictTo column is not null and RestrictTo is positive; otherwise
            // the XML is just returned.
            if (!vieweRxWSMessageToSend.IsDBNullValue("RequestRestrictTo") && vieweRxWSMessageToSend.RestrictTo > 0)
            {
                try
                {
                    string provider = string.Empty;
                    string providerSPI = string.Empty;
                    string patient = string.Empty;
                    string error = errorXML.OuterXml;
                    DateTime requestDate;
                    // A missing or unparsable requestDate falls back to today's UTC date.
                    if (!DateTime.TryParse(messageToSend.DocumentElement.GetAttribute("requestDate"), out requestDate))
                    {
                        requestDate = DateTime.UtcNow.Date;
                    }

                    // Provider and patient XML are optional; missing elements leave empty strings,
                    // and the provider's SPI attribute is read alongside.
                    element = (XmlElement)messageToSend.SelectSingleNode("eRx/provider");
                    if (element != null)
                    {
                        provider = element.OuterXml;
                        providerSPI = element.GetAttribute("SPI");
                    }

                    element = (XmlElement)messageToSend.SelectSingleNode("eRx/patient");
                    if (element != null)
                    {
                        patient = element.OuterXml;
                    }

                    Utils.UpdateRXBenefitRequestAditStatus(dbContext, vieweRxWSMessageToSend.eRxWSClinicCenterUid, providerSPI, requestDate, provider, patient, error);
                }
                catch (Exception ex)
                {
                    // Recording failures are only logged, so the error XML is still returned to
                    // the caller.
                    Logging.LogException(logger, this.GetType().ToString(), ex);
                }
            }

            return errorDocument.OuterXml;
        }

        /// <summary>
        /// Passes on only validations whose responseCode is Y and whose followupActionCode is C, P
        /// or R, and only when restriction is active for the message.
        /// </summary>
        protected void UpdateRXBenefitRequestAditStatus(IDBContext dbContext, eRxWSRXBenefitMessage eligibilityOutbound, XmlDocument responseDocument, log4net.ILog logger)
        {
            try
            {
                cyviRix.Prm.BusinessObject.VieweRxWSRXBenefitMessageToSend vieweRxWSMessageToSend = Utils.GetVieweRxWSRXBenefitMessageToSend(eligibilityOutbound.Context, eligibilityOutbound.eRxWSRXBenefitMessageUid);
                IEnumerable<XmlElement> validations = null;
                if (!vieweRxWSMessageToSend.IsDBNullValue("RequestRestrictTo") && vieweRxWSMessageToSend.RestrictTo > 0)
                {
                    // GetAttribute returns an empty string for a missing attribute, so such
                    // elements never match. For example, validations with (Y,C), (N,C) and (Y,X)
                    // leave only the first.
                    validations = responseDocument.SelectNodes("//requestValidations/requestValidation").OfType<XmlElement>();
                    if (validations != null && validations.Count() > 0)
                    {
                        validations = validations.Where(s =>
                            {
                                string responseCode = s.GetAttribute("responseCode");
                                string nextActionCode = s.GetAttribute("followupActionCode");
                                return responseCode.Equals("Y") &&
                                        (nextActionCode.Equals("C") ||
                                        nextActionCode.Equals("P") ||
                                        nextActionCode.Equals("R"));
                            });
                    }
                }
                // This covers both inactive restriction, where validations stays null, and a
                // filter that matched nothing. The lazy filter is evaluated here and again when
                // the string is built.
                if (validations == null || validations.Count() <= 0)
                {
                    return;
                }
                IeRxWSInterfaceDetails interfaceDetail = eRxWSInterface.CreateIeRxWSInterfaceDetails(
                    vieweRxWSMessageToSend.InterfaceDetailsAQN,
                    UrlType.MessagingService,
                    vieweRxWSMessageToSend.TranslatorAQN,
                    vieweRxWSMessageToSend.InterfaceDetails);

                XmlDocument messageToSend = Utils.MessageXML(interfaceDetail, vieweRxWSMessageToSend.MessageXML);
                DateTime requestDate;
                if (!DateTime.TryParse(messageToSend.DocumentElement.GetAttribute("requestDate"), out requestDate))
                {
                    requestDate = DateTime.UtcNow.Date;
                }
                string provider = string.Empty;
                string providerSPI = string.Empty;
                XmlElement element = (XmlElement)messageToSend.SelectSingleNode("eRx/provider");
                if (element != null)
                {
                    provider = element.OuterXml;
                    providerSPI = element.GetAttribute("SPI");
                }
                string patient = string.Empty;
                element = (XmlElement)messageToSend.SelectSingleNode("eRx/patient");
                if (element != null)
                {
                    patient = element.OuterXml;
                }

                // Aggregate without a seed needs at least one item, which the check above
                // guarantees. Two matches give <requestValidations>\t<requestValidation
                // .../>\r\n\t<requestValidation .../>\r\n</requestValidations>.
                string requestValidations = string.Format("<requestValidations>{0}</requestValidations>",
                    validations.Select(s => "\t" + s.OuterXml + "\r\n").Aggregate((current, next) => current + next));

                Utils.UpdateRXBenefitRequestAditStatus(dbContext, vieweRxWSMessageToSend.eRxWSClinicCenterUid, providerSPI, requestDate, provider, patient, requestValidations);            
            }
            catch (Exception exc)
            {
                // All failures are logged and swallowed, so Process271Response continues.
                Logging.LogException(logger, this.GetType().ToString(), exc);
            }
        }
        #endregion
    }
}
