/*
 * Applies an inbound Corepoint message about a benefit (eligibility) request to the
 * eRxEligibilityOutbound row it answers. Process loads that row through a stored query keyed by
 * transmission data uid, then loads the TransmissionData and dispatches on its Description to one
 * of four handlers. The handlers store converted X12, store and parse a 271 response, record an
 * error report, or record a general status. Each handler marks the data processed, and three of
 * the four then call UpdateStatus to overlay a transmission error. Process saves once when
 * anything changed and wraps failures with the row uid.
 */
using System;
using System.Xml;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using ApplicationServer.Interfaces;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class RXBenefitCorepointDownloadProcessor : eRxCorepointDownloadProcessor<RXBenefitCorepointDownloadProcessor>
    {
        public RXBenefitCorepointDownloadProcessor()
        {
        }

        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString(), true))
            {
                object[] parameters = new object[]{
					"@TransmissionDataUid", transmissionDataUid.ToString(),
					"@TableName", "eRxEligibilityOutbound"
				};
                eRxEligibilityOutbound eligibilityOutbound = objectContext.FetchObjectGraph<eRxEligibilityOutbound>("LoadeRxOutboundByTransmissionDataUid", parameters);
                // Finding no row is treated as normal and is logged only at debug level.
                if (eligibilityOutbound == null)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No RXBenefit to process.", null);
                    }

                    return;
                }

                TransmissionData transmissionData = GetTransmissionData(objectContext, transmissionDataUid);
                if (transmissionData == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.",
                                                                            GetType().ToString(), transmissionDataUid.ToString()));
                    return;
                }

                // With no Description there is nothing to dispatch on, and the data is left
                // unprocessed.
                if (string.IsNullOrEmpty(transmissionData.Description))
                {
                    return;
                }

                try
                {
                    // This check must come before the plain "Status Update" branch, or
                    // converted-request messages would be handled as general status. A Description
                    // matching none of the four cases changes nothing, so nothing is saved.
                    if (transmissionData.Description == "Status Update" &&
                        !string.IsNullOrEmpty(transmissionData.DataContent) &&
                        transmissionData.DataContent == "Conversion Successful")
                    {
                        ProcessUpdateParsedContent(objectContext, transmissionData, eligibilityOutbound);
                    }
                    else if (transmissionData.Description == "271 Response")
                    {
                        Process271Response(objectContext, transmissionData, eligibilityOutbound);
                    }
                    else if (transmissionData.Description == "Error Report")
                    {
                        ProcessErrorReport(objectContext, transmissionData, eligibilityOutbound);
                    }
                    else if (transmissionData.Description == "Status Update")
                    {
                        ProcessGeneralStatusUpdate(objectContext, transmissionData, eligibilityOutbound);
                    }

                    // Saves only when a handler changed something, in the same context the rows
                    // were loaded in.
                    if (objectContext.HasChanges)
                    {
                        objectContext.SaveChanges(true, 3636, null, null);
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(string.Format("{0} could not update eRxEligibilityOutbound entry for eRxEligibilityOutboundUid = {1}.",
                                                      GetType().ToString(), eligibilityOutbound.eRxEligibilityOutboundUid), e);
                }
            }
        }

        /// <summary>
        /// Expects RawMessage shaped like
        /// &lt;Response&gt;&lt;ParsedContent&gt;base64&lt;/ParsedContent&gt;&lt;/Response&gt; and
        /// stores the decoded text as RequestX12. A message not starting with "&lt;Response", or
        /// lacking ParsedContent, leaves RequestX12 unchanged.
        /// </summary>
        protected void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, eRxEligibilityOutbound eligibilityOutbound)
        {
            string rawMessage = transmissionData.RawMessage;
            try
            {
                var xmlDocument = new XmlDocument();
                if (!string.IsNullOrEmpty(rawMessage))
                {
                    if (rawMessage.StartsWith("<Response"))
                    {
                        xmlDocument.LoadXml(rawMessage);
                        // The path is relative to the document, so it only matches when the root
                        // element is Response.
                        var parsedContentNode = (XmlElement)xmlDocument.SelectSingleNode("Response/ParsedContent");
                        if (parsedContentNode != null)
                        {
                            // An empty decoded result clears RequestX12 to null rather than
                            // storing an empty string.
                            string asc = eRxCorepointUtil.FromBase64(parsedContentNode.InnerText);
                            if (!string.IsNullOrEmpty(asc))
                            {
                                eligibilityOutbound.RequestX12 = asc;
                            }
                            else
                            {
                                eligibilityOutbound.RequestX12 = null;
                            }
                        }
                    }
                }
            }
            catch (XmlException)
            {
                // When the text starts like XML but fails to parse, the raw message itself is kept
                // as the request.
                if (!string.IsNullOrEmpty(rawMessage))
                {
                    eligibilityOutbound.RequestX12 = rawMessage;
                }
                else
                {
                    eligibilityOutbound.RequestX12 = null;
                }
            }
            catch (Exception e)
            {
                // Any non-XML error is rethrown with the transmission's RequestId, so UpdateStatus
                // and MessageProcessed are skipped.
                throw new Exception(string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}",
                                                  transmissionData.RequestId, (e.Message == null ? "NONE" : e.Message)), e);
            }

            UpdateStatus(transmissionData, eligibilityOutbound);
            transmissionData.MessageProcessed = true;
        }

        protected void Process271Response(ObjectContext objectContext, TransmissionData transmissionData, eRxEligibilityOutbound eligibilityOutbound)
        {
            // DataContent holds the base64 X12 271 text; if it decodes to empty, ResponseX12
            // becomes null and no parsing happens, but status is still updated below.
            var x12 = eRxCorepointUtil.FromBase64(transmissionData.DataContent);
            if (!string.IsNullOrEmpty(x12))
            {
                eligibilityOutbound.ResponseX12 = x12;
            }
            else
            {
                eligibilityOutbound.ResponseX12 = null;
            }

            // Parse the RXBenefit 271 Response
            if (!string.IsNullOrEmpty(x12))
            {
                using (var rxbenefitResponse = new ProcessRXBenefitResponse())
                {
                    var xmlBenefitResponse = rxbenefitResponse.reponseMsg(eligibilityOutbound.OrderNumber, eligibilityOutbound.OrderNumber, eligibilityOutbound.OrderDateTime.ToShortDateString(), x12);
                    // The response XML is stored before ConvertTo is called on the same document.
                    eligibilityOutbound.ResponseXML = xmlBenefitResponse.OuterXml;

                    rxbenefitResponse.ConvertTo(xmlBenefitResponse);
                    // If the inbound eligibility-response processing fails, the transmission is
                    // flagged as an error, so the UpdateStatus call below overwrites the row's
                    // result with that error.
                    var inbound = CreateIeRxProcessInbound(objectContext, SystemGuid.eRxMessageType_eligibility_response, xmlBenefitResponse, eligibilityOutbound);
                    if (!inbound.ProcessInboundMessage())
                    {
                        transmissionData.IsError = true;
                        transmissionData.LastError = inbound.getErrorMessage();
                    }
                }
            }

            UpdateStatus(transmissionData, eligibilityOutbound);
            transmissionData.MessageProcessed = true;
        }

        protected void ProcessGeneralStatusUpdate(ObjectContext objectContext, TransmissionData transmissionData, eRxEligibilityOutbound eligibilityOutbound)
        {
            // A non-empty decoded status replaces ProcessStatus; an empty one keeps the old value.
            var processStatus = eRxCorepointUtil.FromBase64(transmissionData.DataContent);
            if (!string.IsNullOrEmpty(processStatus))
            {
                eligibilityOutbound.ProcessStatus = processStatus;
            }

            // The row is marked successful with eRxStatus cleared, unless UpdateStatus then finds
            // the transmission flagged as an error.
            eligibilityOutbound.Successful = true;
            eligibilityOutbound.eRxStatus = null;

            UpdateStatus(transmissionData, eligibilityOutbound);
            transmissionData.MessageProcessed = true;
        }

        protected void ProcessErrorReport(ObjectContext objectContext, TransmissionData transmissionData, eRxEligibilityOutbound eligibilityOutbound)
        {
            var processStatus = eRxCorepointUtil.FromBase64(transmissionData.DataContent);
            if (!string.IsNullOrEmpty(processStatus))
            {
                eligibilityOutbound.ProcessStatus = processStatus;
            }

            // Falls back to LastError only when nothing usable was decoded or stored. For example,
            // DataContent decoding to "", a null ProcessStatus, IsError true and LastError "E1"
            // gives ProcessStatus "E1" and SendResponse "E1".
            if (eligibilityOutbound.IsDBNullValue("ProcessStatus") || string.IsNullOrEmpty(eligibilityOutbound.ProcessStatus))
            {
                if (transmissionData.IsError)
                {
                    eligibilityOutbound.ProcessStatus = transmissionData.LastError;
                }
            }

            eligibilityOutbound.Successful = false;
            eligibilityOutbound.eRxStatus = null;
            // SendResponse always mirrors the final ProcessStatus; this handler does not call
            // UpdateStatus.
            eligibilityOutbound.SendResponse = eligibilityOutbound.ProcessStatus;
            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// Does nothing for null arguments or for a transmission not flagged as an error. Otherwise
        /// it marks the row failed, clears eRxStatusUid and copies LastError into ProcessStatus and
        /// SendResponse, overriding what the handler set.
        /// </summary>
        protected void UpdateStatus(TransmissionData transmissionData, eRxEligibilityOutbound eligibilityOutbound)
        {
            if (transmissionData == null || eligibilityOutbound == null)
            {
                return;
            }

            if (!transmissionData.IsError)
            {
                return;
            }

            eligibilityOutbound.Successful = false;
            eligibilityOutbound.SetProperty("eRxStatusUid", null);
            eligibilityOutbound.ProcessStatus = transmissionData.LastError;
            eligibilityOutbound.SendResponse = eligibilityOutbound.ProcessStatus;
        }
    }
}
