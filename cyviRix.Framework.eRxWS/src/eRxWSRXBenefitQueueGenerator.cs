/*
 * Queues RX benefit messages for sending. Process loads the messages for the current pharmacy
 * clearinghouse and the given transmission configuration that are still at the Start stage. For
 * each one not yet queued, it creates a TransmissionOutbound row that points back to the message.
 * Each message is saved on its own, together with its new outbound row and its OutboundProcessed
 * status, so a failure rolls back only that message and the loop moves on to the next. The
 * transmission type comes from the configuration registered for the eligibility message type.
 */
using System;
using log4net;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util;
using System.Linq;
using cyviRix.Framework.eRx;
namespace cyviRix.Framework.eRxWS
{
    public class eRxWSRXBenefitQueueGenerator : eRxWSQueueGenerator<eRxWSRXBenefitQueueGenerator>
    {
        #region Constructor
        public eRxWSRXBenefitQueueGenerator()
            : base()
        {
        }
        #endregion

        #region Protected Methods
        protected override void Process(IDBContext dbContext, Guid transmissionConfigurationUid, ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString())) {
                #region Setup
                eRxWSRXBenefitMessageFactory eRxWSRXBenefiteRxWSInboundMessageFactory = new eRxWSRXBenefitMessageFactory(objectContext);

                // Runs a named stored query whose argument array alternates parameter names and
                // values; the Processed argument keeps only messages still at StageStatus.Start.
                IEntityObjectList<eRxWSRXBenefitMessage> eRxWSRXBenefitList =
                    eRxWSRXBenefiteRxWSInboundMessageFactory.FetchEntityList(
                        "LoadeRxWSOutboundByTransmissionConfigurationUid",
                        new Object[] 
                        { 
                            "@eRxWSPharmacyClearinghouseUid", this.PharmacyClearinghouseUid,
                            "@TransmissionConfigurationUid", transmissionConfigurationUid,
                            "@TableName", "eRxWSRXBenefitMessage",
                            "@Processed", (short)StageStatus.Start
                        });
                #endregion
                
                // A null or empty list means there is nothing to queue, so the configuration
                // lookup is skipped.
                if (eRxWSRXBenefitList == null || eRxWSRXBenefitList.Count <= 0)
                    return;

                #region Check Transmission Configuration
                TransmissionConfiguration transmissionConfiguration = Utils.GetTransmissionConfiguration(objectContext, SystemGuid.eRxMessageType_eligibity);
                if (transmissionConfiguration == null)
                {
                    Logging.LogError(logger, string.Format("Transmission configuration for message '{0}' is not defined.", SystemGuid.eRxMessageType_eligibity));
                }
                #endregion

                TransmissionOutboundFactory transmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);
                foreach (eRxWSRXBenefitMessage eligibilityOutbound in eRxWSRXBenefitList) {
                    try {
                        // A message for which the existence check reports an outbound row is
                        // skipped, so rerunning the generator does not queue it twice.
                        if (IsTransmissionOutboundExisted(objectContext, eligibilityOutbound.eRxWSRXBenefitMessageUid)) {
                            continue;
                        }

                        #region Clean Up
                        // Clears the stored X12 and XML request and response payloads and the
                        // status text before the message is queued again.
                        eligibilityOutbound.RequestX12 = null;
                        eligibilityOutbound.RequestXML = null;
                        eligibilityOutbound.ResponseX12 = null;
                        eligibilityOutbound.ResponseXML = null;
                        eligibilityOutbound.ProcessStatus = null;
                        #endregion

                        #region Construct TransmissionOutbound
                        TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.CreateObject();
                        transmissionOutbound.TransmissionType = transmissionConfiguration.TransmissionType;
                        transmissionOutbound.ForeignObjectUid = eligibilityOutbound.eRxWSRXBenefitMessageUid;
                        // The control XML wraps the message uid in one element named after the uid
                        // column, and ForeignObjectUid holds the same uid.
                        transmissionOutbound.TransmissionControlXML = string.Format("<eRxWSRXBenefitMessageUid>{0}</eRxWSRXBenefitMessageUid>", eligibilityOutbound.eRxWSRXBenefitMessageUid);
                        transmissionOutbound.Description = string.Format("RX benefit request. ClinicCenterUid ='{0}', MessageId='{1}', Request date= '{2}'.",
                            eligibilityOutbound.eRxWSClinicCenterUid, 
                            eligibilityOutbound.MessageID,
                            eligibilityOutbound.DateTimeReceived.ToString());
                        eligibilityOutbound.Processed = (short)StageStatus.OutboundProcessed;
                        eligibilityOutbound.LastProcessAttempt = DateTime.UtcNow;
                        // One save per message commits the new outbound row and the status change
                        // together.
                        objectContext.SaveChanges();
                        #endregion
                    } catch (Exception exp) {
                        // Rejecting the pending changes keeps a failed message's half-built
                        // outbound row and field edits out of the next iteration's save.
                        if (objectContext.HasChanges) {
                            objectContext.RejectChanges();
                        }
                        Logging.LogException(logger, string.Format("Error occurs in {0}", this.GetType().ToString()), exp);
                    }
                }
            }
        }
        #endregion
    }
}
