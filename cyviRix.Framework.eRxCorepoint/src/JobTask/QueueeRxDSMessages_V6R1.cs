/*
 * Starts a download request for the message type given in the job parameters, once integration
 * partners are confirmed enabled. IntegrationPartnerUtil generates either a prescriber or a
 * pharmacy download request; a missing or empty type ends the task at 100 percent with a status
 * message, and a type matching neither known value does nothing.
 */
using System;
using Neo.Core;
using log4net;

using cyviRixFramework = cyviRix.Framework;
using cyviRixFrameworkBO = cyviRix.FrameworkBO;
using cyviRixPrmBusinessObject = cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint.JobTask
{
    public class QueueeRxDSMessages_V6R1 : eRxJobTask
    {
        public QueueeRxDSMessages_V6R1()
        { }

        protected override void ProcessJobTask(cyviRixFramework.Interfaces.IDBContext dbContext, cyviRixPrmBusinessObject.JobHistory eo, string jobTaskParams, ILog logger)
        {
            if (!eRxCorepointUtil.IsIntegrationPartnersEnabled(dbContext))
            {
                _percentCompleted = 100;
                _statusMsg = "No active Integration Partner found.";
                return;
            }

            var messageTypeUid = MessageTypeUidFromJobParams(jobTaskParams);

            if (messageTypeUid == null || !messageTypeUid.HasValue || messageTypeUid.Value.Equals(Guid.Empty))
            {
                _percentCompleted = 100;
                _statusMsg = "No message type specified.";
                return;
            }

            using (var ipUtil = new IntegrationPartnerUtil())
            {
                // The raw parameter value is compared directly with IntegrationPartnerUtil's
                // PRVBRD constants; ProcesseRxDSMessages_V6R1 instead maps it through
                // PRVBRDMessageToeRxMessageTypeUid first.
                if (messageTypeUid.Value.Equals(IntegrationPartnerUtil.PRVBRD_PrescriberMessage))
                {
                    // Generate PRVBRD_Prescriber download request
                    ipUtil.GeneratePrescriberDownloadRequest(dbContext, logger);
                }
                else if (messageTypeUid.Value.Equals(IntegrationPartnerUtil.PRVBRD_PharmacyMessage))
                {
                    // Generate eRx_02_1 (PRVBRD_PHARMACY) download request
                    ipUtil.GeneratePharmacyDownloadRequest(dbContext, logger);
                }
            }
        }
    }
}
