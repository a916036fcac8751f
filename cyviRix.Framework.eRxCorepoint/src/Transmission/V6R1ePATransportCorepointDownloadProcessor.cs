/*
 * Processes an ePATransport reply stored as a transmission data record and applies its outcome to
 * the visit medication behind the original outbound request. For INBOUND records, the NCPDP SCRIPT
 * message comes from base64 ParsedContent. For other records it comes from the response
 * description, which first fills in the record's request id, data content and description, and the
 * message is later re-read from the data content. A GUID ties the reply back to its outbound
 * transmission. A Status, Verify or Error body then sets acknowledgement or error state on the
 * visit medication and the outbound record, and any failure while applying it marks both as
 * rejected.
 */
using System;
using System.Data.SqlTypes;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;

using Neo.Core;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Services.NCPDP;

using MessageType = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MessageType;
using V2017071SCRIPT = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;


namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class V6R1ePATransportCorepointDownloadProcessor : eRxCorepointDownloadProcessor<V6R1ePATransportCorepointDownloadProcessor>
    {
        #region Constructors

        private readonly IPrescribeService _prescribeService;

        public V6R1ePATransportCorepointDownloadProcessor()
        {
            _prescribeService = new PrescribeService();
        }

        #endregion


        /// <summary>
        /// Public entry that forwards to the protected Process override, so a caller can run
        /// processing for one data record directly.
        /// </summary>
        public void ProcessInbound(
            IDBContext dbContext,
            Guid transmissionDataUid)
        {
            Process(dbContext, transmissionDataUid);
        }

        protected override void Process(
            IDBContext dbContext,
            Guid transmissionDataUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
            {
                TransmissionDataFactory transmissionDataFactory = new TransmissionDataFactory(objectContext);

                TransmissionData td = transmissionDataFactory.FindObject(transmissionDataUid);
                if (td == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", this.GetType().ToString(), transmissionDataUid.ToString()));
                    return;
                }

                TransmissionOutbound tob = null;
                MessageType m = null;

                // The XML envelope of an INBOUND record holds the base64 message in
                // /Response/ParsedContent. The message header's RelatesToMessageID is read as the
                // outbound id; if it is not a GUID, tob stays null and processing stops below.
                if (td.TransmissionType == "INBOUND")
                {
                    m =
                        XElementObjectSerializer.FromXmlString<MessageType>(
                            global::FrameworkBO.Util.Base64Tools.Base64Decode(
                                XDocument.Parse(td.RawMessage).XPathSelectElement("/Response/ParsedContent").Value));

                    Guid mId;
                    if (Guid.TryParse(m.Header.RelatesToMessageID, out mId))
                    {
                        tob = new TransmissionOutboundFactory(objectContext).FindObject(mId);
                    }                                                            
                }
                else
                {
                    // Other records are parsed from their raw response only while RequestId is
                    // empty; once it is filled, a later pass goes straight to the lookup by
                    // RequestId.
                    if (string.IsNullOrEmpty(td.RequestId))
                    {
                        // An exception here is caught and ignored. Fields already set before it
                        // keep their values, and processing continues with the lookup below.
                        try
                        {
                            m =
                                XElementObjectSerializer.FromXmlString<MessageType>(
                                    XDocument.Parse(td.RawMessage).XPathSelectElement("/response/description")?.Value);

                            if (m != null)
                            {
                                td.RequestId = m?.Header?.MessageID;

                                if (string.IsNullOrEmpty(td.DataContent))
                                {
                                    // /response/contents holds a second XML document as text. Its
                                    // /root/ResponseData value is stored base64-encoded in
                                    // DataContent, or null if that element is absent.
                                    XElement responseData = XDocument.Parse(XDocument.Parse(td.RawMessage).XPathSelectElement("/response/contents")?.Value)
                                        ?.XPathSelectElement("/root/ResponseData");
                                    td.DataContent = responseData == null ? null : eRxCorepointUtil.ToBase64(responseData.Value);
                                }

                                if (string.IsNullOrEmpty(td.Description))
                                {
                                    td.Description = "ePATransport";
                                }

                                // Clearing m makes the message be rebuilt from DataContent below,
                                // the same source used when RequestId was already set on an
                                // earlier pass.
                                m = null;
                            }
                        }
                        catch { }
                    }

                    Guid mId;
                    if (Guid.TryParse(td.RequestId, out mId))
                    {
                        tob = new TransmissionOutboundFactory(objectContext).FindObject(mId);
                    }
                }

                // Only outbound records of type ePATransport are handled. No match, or any other
                // type, is logged at debug level and left untouched.
                if (tob == null || tob.TransmissionType != "ePATransport")
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled) Logging.LogMessage(eRxCorepointUtil.Logger, "No ePATransport to process.");
                    return;
                }

                // An empty Description stops processing. Non-INBOUND records had it defaulted
                // above; INBOUND records must already carry one.
                if (string.IsNullOrEmpty(td.Description))
                {
                    return;
                }

                // The visit medication is found through the outbound record's ForeignObjectUid.
                RelVisitMedication rvm = objectContext.GetObjectFromTable<RelVisitMedication>(tob.ForeignObjectUid);
                if (rvm == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve RelVisitMedication entry for RelVisitMedicationUid = '{1}'.", this.GetType().ToString(), tob.ForeignObjectUid.ToString()));
                    return;
                }

                try
                {
                    if (string.IsNullOrEmpty(td.RawMessage))
                    {
                        return;
                    }

                    // For INBOUND records m was parsed above. Otherwise it is deserialized here
                    // from the base64 DataContent.
                    if (m == null)
                    {
                        m = XElementObjectSerializer.FromXmlString<MessageType>(
                            eRxCorepointUtil.FromBase64(td.DataContent));
                    }

                    // Status and Verify both count as acknowledgement. Transport info is marked
                    // successful, ePA status becomes Acknowledged, the medication moves to
                    // PAYERSELECTED and the outbound record to Processed. Verify supplies no
                    // description codes, so null is passed.
                    if (m.Body.Item is V2017071SCRIPT.Status)
                    {
                        RxMessage<Status> rm = RxMessageMapFromNCPDP<Status>.MapToRxMessage(m);

                        rvm.eRxRequest.EPATransportTransmissionInfo.Successful = true;
                        // The message's sent time is used when present, otherwise local now.
                        rvm.eRxRequest.EPATransportTransmissionInfo.ReceivedDateTime = rm.Header.SentTime ?? DateTime.Now;
                        rvm.eRxRequest.EPATransportTransmissionInfo.ProcessStatus = CodeToString(objectContext, rm.Body.Code, rm.Body.Description, rm.Body.DescriptionCode);

                        rvm.ePAStatus = RelVisitMedication.ePAStatuss.Acknowledged;
                        rvm.SetStatus(RelVisitMedication.Statuss.PAYERSELECTED, "ePA Request Acknowledged");
                       
                        rvm.eRxRequest.SetChanged(true);

                        tob.Status = TransmissionOutbound.Statuss.Processed;

                    }
                    else if (m.Body.Item is V2017071SCRIPT.Verify)
                    {
                        RxMessage<Verify> rm = RxMessageMapFromNCPDP<Verify>.MapToRxMessage(m);

                        rvm.eRxRequest.EPATransportTransmissionInfo.Successful = true;
                        rvm.eRxRequest.EPATransportTransmissionInfo.ReceivedDateTime = rm.Header.SentTime ??  DateTime.Now;
                        rvm.eRxRequest.EPATransportTransmissionInfo.ProcessStatus = CodeToString(objectContext, rm.Body.Code, rm.Body.Description, null);
                        
                        rvm.ePAStatus = RelVisitMedication.ePAStatuss.Acknowledged;
                        rvm.SetStatus(RelVisitMedication.Statuss.PAYERSELECTED, "ePA Request Acknowledged");
                        
                        rvm.eRxRequest.SetChanged(true);

                        tob.Status = TransmissionOutbound.Statuss.Processed;

                    }
                    else if (m.Body.Item is V2017071SCRIPT.Error)
                    {
                        // An Error reply marks the transport unsuccessful and sets the medication
                        // to error with the built status text. It also rejects the outbound record
                        // and copies the same text into LastError.
                        RxMessage<Error> rm = RxMessageMapFromNCPDP<Error>.MapToRxMessage(m);

                        rvm.eRxRequest.EPATransportTransmissionInfo.Successful = false;
                        rvm.eRxRequest.EPATransportTransmissionInfo.ReceivedDateTime = rm.Header.SentTime ?? DateTime.Now;
                        rvm.eRxRequest.SetChanged(true);

                        rvm.eRxRequest.EPATransportTransmissionInfo.ProcessStatus = CodeToString(objectContext, rm.Body.Code, rm.Body.Description, rm.Body.DescriptionCode);
                        rvm.ePAStatus = RelVisitMedication.ePAStatuss.Error;
                        rvm.SetStatus(RelVisitMedication.Statuss.Error, "ePA Request Failed: " + rvm.eRxRequest.EPATransportTransmissionInfo.ProcessStatus);
                        rvm.eRxRequest.SetChanged(true);

                        tob.Status = TransmissionOutbound.Statuss.Rejected;
                        tob.LastError = rvm.eRxRequest.EPATransportTransmissionInfo.ProcessStatus;
                    }
                    else
                    {
                        // Any other body type is thrown here so the catch below handles it like a
                        // failed parse.
                        throw new Exception("Unexpected Message Type");
                    }

                }
                catch
                {
                    rvm.eRxRequest.EPATransportTransmissionInfo.Successful = false;
                    rvm.eRxRequest.EPATransportTransmissionInfo.ReceivedDateTime = DateTime.Now;
                    rvm.eRxRequest.SetChanged(true);

                    rvm.eRxRequest.EPATransportTransmissionInfo.ProcessStatus = td.DataContent;
                    rvm.ePAStatus = RelVisitMedication.ePAStatuss.Error;
                    rvm.SetStatus(RelVisitMedication.Statuss.Error, "ePA Request Failed: " + td.DataContent);
                    rvm.eRxRequest.SetChanged(true);

                    tob.Status = TransmissionOutbound.Statuss.Rejected;
                    tob.LastError = td.DataContent;
                }

                // Saving happens only here, so every earlier return leaves the edits to td above
                // unsaved.
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges(true, 30);
                }

               

            }
        }

        /// <summary>
        /// Builds a readable status line joined by "; ". Example: description " Late ", code "X9"
        /// whose active entry reads "Denied", and description codes ["Y7"] with no match give
        /// "Note: Late; Code:X9 - Denied; Description Code: Y7". With all inputs empty or null the
        /// result is "".
        /// </summary>
        public static string CodeToString(ObjectContext oc, string code, string description, string[] descriptioncode)
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(description))
            {
                sb.Append("Note: " + description.Trim());
            }

            if (!string.IsNullOrEmpty(code))
            {
                if (sb.Length > 0)
                {
                    sb.Append("; ");
                }

                sb.Append($"Code:{code}");

                // Takes the first active entry with this code. With no match the bare code stays.
                ListNCPDPReasonCode rc
                    = new ListNCPDPReasonCodeFactory(oc).FindFirst(
                            "Code = {0} and Inactive = {1}", code, false);

                if (rc != null)
                {
                    sb.Append(" - " + rc.Description);
                }
            }

            // A null array adds nothing, and neither does an empty one. Each description code gets
            // its own separator and lookup.
            if(descriptioncode != null)
            {
                foreach (string dc in descriptioncode)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append("; ");
                    }

                    sb.Append("Description Code: " + dc);

                    ListNCPDPReasonCode rc
                        = new ListNCPDPReasonCodeFactory(oc).FindFirst(
                                "Code = {0} and Inactive = {1}", dc, false);

                    if (rc != null)
                    {
                        sb.Append(" - " + rc.Description);
                    }
                }

            }

            return sb.ToString();
        }


    }
}
