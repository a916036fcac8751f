/*
 * Handles a downloaded Surescripts direct message row. It reassembles messages that arrive split
 * across several transmission rows, then passes the complete row to
 * SurescriptsInboundMessageHandler. Rows that are missing, deleted, already processed, not of a
 * SurescriptsDirectMessage type, or without a raw message are ignored. Pieces are tied together by
 * RequestId and DeliveryUid and ordered by Num up to Of. The row being processed becomes the
 * merged record, and the other pieces are deleted once every piece is present; until then each
 * call returns early, so the call for the last piece to arrive triggers assembly and handling.
 */
using ApplicationServer.Interfaces;
using FrameworkBO.Util;
using FrameworkBO.Util.DirectMail;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;
using log4net;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;

namespace cyviRix.Framework.DirectMail.Surescripts
{
    public class SureScriptsDirectMessageDownloadProcessor : ICorepointDownloadProcessor
    {
        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        public void ProcessDownload(IDBContext dbContext, Guid transmissionDataUid)
        {
            try
            {
                traceDirectMessage.TraceVerbose("SureScriptsDirectMessageDownloadProcessor.Download Entered transmissionDataUid: " + transmissionDataUid);
                using (ObjectContext objectContext = dbContext.GetObjectContext("DirectMailCorepointDownloadProcessor.ProcessDownload"))
                {
                    TransmissionData transmissionData = new TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);
                    // Contains is a substring test, so any transmission type that includes the
                    // text SurescriptsDirectMessage passes.
                    if (transmissionData == null || transmissionData.IsDeleted || transmissionData.MessageProcessed || transmissionData.TransmissionType == null || !transmissionData.TransmissionType.Contains("SurescriptsDirectMessage"))
                    {
                        return;
                    }
                    if (String.IsNullOrEmpty(transmissionData.RawMessage))
                    {
                        return;
                    }
                    traceDirectMessage.TraceVerbose(transmissionData.RawMessage);

                    // Rows already marked complete skip reassembly and go straight to the handler.
                    if (!transmissionData.IsDownloadComplete)
                    {
                        XDocument xdoc = XDocument.Parse(transmissionData.RawMessage);
                        // 1 is passed as the default for Of, and any count of 1 or less skips
                        // reassembly.
                        int totalpiecesCount = xdoc.Root.GetElementValue<int>("/Response/Of", 1);
                        if (totalpiecesCount > 1)
                        {
                            // This is one of multiple downloaded pieces
                            var deliveryUID = xdoc.Root.GetElementValue<Guid>("/Response/DeliveryUid");
                            var unprocessedDataFactory = new TransmissionDataFactory(objectContext);
                            var unprocessedData = unprocessedDataFactory.Find("RequestId = {0}", transmissionData.RequestId);
                            foreach (var unprocessed in unprocessedData)
                            {
                                // Another piece's call already built the merged message, so this
                                // leftover piece is deleted and not handled again.
                                if (unprocessed.IsDownloadComplete)
                                {
                                    transmissionData.Delete();
                                    objectContext.SaveChanges();
                                    return;
                                }
                            }
                            // The count includes rows of any DeliveryUid that share the RequestId,
                            // so reaching it does not guarantee every piece is present; the gap
                            // check below catches that.
                            if (unprocessedData.Count < totalpiecesCount)
                            {
                                return;
                            }
                            Dictionary<int, string> contentPieces = new Dictionary<int, string>();
                            List<TransmissionData> prevProcessedPieces = new List<TransmissionData>();
                            foreach (var unprocessed in unprocessedData)
                            {
                                XDocument tmpXdoc = XDocument.Parse(unprocessed.RawMessage);
                                if (tmpXdoc.Root.GetElementValue<Guid>("/Response/DeliveryUid") != deliveryUID)
                                {
                                    continue;
                                }
                                int pieceNumber = tmpXdoc.Root.GetElementValue<int>("/Response/Num", 0);
                                // Num defaults to 0, so a piece without one, or one outside 1..Of,
                                // is ignored and is also never queued for deletion.
                                if (pieceNumber < 1 || pieceNumber > totalpiecesCount)
                                {
                                    continue;
                                }
                                // The current row is kept because it is rewritten as the merged
                                // message.
                                if (unprocessed.TransmissionDataUid != transmissionDataUid)
                                {
                                    // Queue other pieces for deletion
                                    prevProcessedPieces.Add(unprocessed);
                                }

                                // For a duplicate Num, the first row read supplies the content;
                                // later duplicates are still queued for deletion.
                                if (!contentPieces.ContainsKey(pieceNumber))
                                {
                                    contentPieces.Add(pieceNumber, tmpXdoc.Root.GetElementValue<string>("/Response/Content", ""));
                                }
                            }
                            StringBuilder sb = new StringBuilder();

                            // Joins pieces in number order. For example, Of 3 with rows holding
                            // Num 2, 3, 1 gives content1 + content2 + content3. A missing number
                            // returns with nothing deleted, to wait for the next piece.
                            for (int i = 1; i <= totalpiecesCount; i++)
                            {
                                if (!contentPieces.ContainsKey(i))
                                {
                                    // if we are missing a piece of the data, we just return;
                                    return;
                                }
                                sb.Append(contentPieces[i]);
                            }

                            foreach (var prevProcessedPiece in prevProcessedPieces)
                            {
                                prevProcessedPiece.Delete();
                            }

                            transmissionData.DataContent = sb.ToString();
                            xdoc.XPathSelectElement("/Response/Content").Value = sb.ToString();
                            // Num and Of are removed so the rewritten raw message reads as a
                            // single-piece response when it is processed later.
                            xdoc.XPathSelectElement("/Response/Num").Remove();
                            xdoc.XPathSelectElement("/Response/Of").Remove();

                            transmissionData.RawMessage = xdoc.ToString();
                            transmissionData.IsDownloadComplete = true;
                            objectContext.SaveChanges();
                        }
                    }

                    SurescriptsInboundMessageHandler.ProcessInboundMessage(objectContext, transmissionData);
                }
            }
            finally
            {
                traceDirectMessage.TraceVerbose("SureScriptsDirectMessageDownloadProcessor.Download Leaving");
            }
        }

        /// <summary>
        /// Both overloads delegate to DirectMessageIntegrationPartnerRepository, one keyed by
        /// transmission type and one by configuration Guid.
        /// </summary>
        private DirectMessageIntegrationPartner FindDirectMessageIntegrationPartner(ObjectContext objectContext, string transmissionType)
        {
            return DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(objectContext, transmissionType);
        }

        private DirectMessageIntegrationPartner FindDirectMessageIntegrationPartner(ObjectContext objectContext, Guid transmissionConfigurationUid)
        {
            return DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(objectContext, transmissionConfigurationUid);
        }
    }
}
