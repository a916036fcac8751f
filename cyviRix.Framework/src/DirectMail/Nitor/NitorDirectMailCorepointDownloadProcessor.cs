/*
 * Handles one downloaded transmission record by uid and acts only on unprocessed direct message
 * records whose RawMessage names one of three kinds. "DirectMail" reads the message from
 * ProcessingData, delivers it through DirectMessageDelivery with a new RouteDirectMessage, and
 * writes the updated message back. "UndeliverableDirectMail" is passed to UndeliverableMail, and
 * "WelcomeDirectMail" is only traced. Each of these three sets MessageProcessed and saves, so a
 * repeated call for the same uid returns early. Any other RawMessage value leaves the record
 * unprocessed and unsaved.
 */
namespace cyviRix.Framework.DirectMail.Nitor
{
    using System;
    using System.Xml.Serialization;    

    using Neo.Core;    

    using global::ApplicationServer.Interfaces;

    using cyviRix.Framework.Context;
    using cyviRix.Framework.DirectMail.Delivery;
    using cyviRix.Framework.Interfaces;    
    using cyviRix.Framework.Util;    
    using cyviRix.Prm.BusinessObject;

    using global::FrameworkBO.Util.DirectMail;
    using global::FrameworkBO.Util.DirectMail.Nitor;

    public class NitorDirectMailCorepointDownloadProcessor : ICorepointDownloadProcessor
    {
        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        public void ProcessDownload(IDBContext dbContext, Guid transmissionDataUid)
        {
            try
            {
                using (var objectContext = dbContext.GetObjectContext("DirectMailCorepointDownloadProcessor.ProcessDownload"))
                {                    
                    var transmissionDataFactory = new TransmissionDataFactory(objectContext);
                    var transmissionData = transmissionDataFactory.FindObject(transmissionDataUid);
                    if (transmissionData == null)
                    {
                        return;
                    }

                    // Already-processed records are skipped, so a repeated call does not deliver
                    // the same message twice.
                    if (transmissionData.MessageProcessed)
                    {
                        return;
                    }

                    if (transmissionData.TransmissionType == null)
                    {
                        return;
                    }

                    // This is a case-sensitive substring test, so any transmission type containing
                    // "DirectMessage" passes.
                    if (transmissionData.TransmissionType.Contains("DirectMessage") == false)
                    {
                        return;  // handle only direct mail messages
                    }

                    if (string.IsNullOrEmpty(transmissionData.RawMessage))
                    {
                        return;
                    }

                    traceDirectMessage.TraceInformation("NitorDirectMailCorepointDownloadProcessor Invoked.");

                    // Here RawMessage holds a tag naming the kind of transmission; for delivery,
                    // the message itself is read from ProcessingData.
                    switch (transmissionData.RawMessage)
                    {
                        case "DirectMail":
                            {
                                DeliverMessage(objectContext, transmissionData);
                                // Set even when routing failed, because a failed delivery is
                                // recorded through IsError and LastError on the transmission
                                // rather than by leaving it unprocessed.
                                transmissionData.MessageProcessed = true;
                                objectContext.SaveChanges();
                                break;
                            }
                        case "UndeliverableDirectMail":
                        {
                                var undeliverableMail = new UndeliverableMail();
                                undeliverableMail.ProcessUndeliverableDirectMail(objectContext, transmissionData);
                                transmissionData.MessageProcessed = true;
                                objectContext.SaveChanges();
                                break;
                            }
                        case "WelcomeDirectMail":
                            {
                                traceDirectMessage.TraceInformation("WelcomeDirectMail received");
                                transmissionData.MessageProcessed = true;
                                objectContext.SaveChanges();
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                traceDirectMessage.TraceError(ex, "NitorDirectMailCorepointDownloadProcessor.Download Exception");
                // A bare throw keeps the original stack; since SaveChanges was not reached,
                // MessageProcessed stays unsaved and the record can be processed again.
                throw;
            }
        }

        private void DeliverMessage(ObjectContext objectContext, TransmissionData td)
        {
            // ProcessingData must hold the message as XML; a null result is turned into an
            // InvalidOperationException, which the caller traces and rethrows.
            var directMailMessage = DirectMailMessage.FromXmlString(td.ProcessingData);

            if (directMailMessage == null)
            {
                var error = new InvalidOperationException("Create DirectMailMessage From TransmissionData.ProcessingData failed");
                throw (error);
            }

            traceDirectMessage.TraceInformation("Deliver Incoming Message TO: " + DirectMailMessage.BuildRecipientList(directMailMessage, false) + " FROM: " + directMailMessage.FromEmail);

            IRouteDirectMessage routeDirectMessage = new Delivery.RouteDirectMessage();
            var directMessageDelivery = new DirectMessageDelivery(routeDirectMessage);
            directMessageDelivery.Deliver(objectContext, td, directMailMessage);

            // Writes the message back with the recipient entries added during delivery; the
            // caller's SaveChanges persists it.
            td.ProcessingData = DirectMailMessage.ToXmlElement(directMailMessage).ToString();
        }        
    }
}
