/*
 * Handles the outcome of sending an ePA poll through the base sender's success and failure hooks,
 * which both call one routine with the outbound transmission id. That routine opens its own object
 * context labelled with the type and outcome. It finds the outbound record, then the visit
 * medication that record points to by foreign id, and logs and returns if either is missing.
 */
using System;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class ePAPollCorepointSender : eRxCorepointSender<ePAPollCorepointSender>
    {
        public ePAPollCorepointSender()
        {
        }

        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateRelVisitMedication(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateRelVisitMedication(dbContext, transmissionOutboundUid, ProcessStatus.Success);
        }

        protected void UpdateRelVisitMedication(
            IDBContext dbContext,
            Guid transmissionOutboundUid,
            ProcessStatus updateType,
            Exception exception = null)
        {
            // errTxt, such as "…ePAPollCorepointSender:Success", labels the context and prefixes
            // each log message.
            string errTxt = string.Format("{0}:{1}", this.GetType().ToString(), updateType.ToString());

            using (ObjectContext objectContext = dbContext.GetObjectContext(errTxt, true, null))
            {
                TransmissionOutboundFactory transmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);

                TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.FindObject(transmissionOutboundUid);
                // Lookups run in order, so a missing outbound record skips the visit medication
                // lookup. Either miss is logged as an error rather than thrown.
                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", errTxt, transmissionOutboundUid.ToString()));
                    return;
                }

                RelVisitMedicationFactory relVisitMedicationFactory = new RelVisitMedicationFactory(objectContext);

                // The outbound record's ForeignObjectUid holds the visit medication id.
                RelVisitMedication relVisitMedication = relVisitMedicationFactory.FindObject(transmissionOutbound.ForeignObjectUid);
                if (relVisitMedication == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve RelVisitMedication entry for TransmissionOutboundUid = '{1}'", errTxt, transmissionOutboundUid.ToString()));
                    return;
                }
            }
        }


    }
}
