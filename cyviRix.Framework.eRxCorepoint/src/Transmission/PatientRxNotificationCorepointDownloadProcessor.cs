/*
 * Applies a downloaded transmission to a prescription by loading the data row by id, following its
 * RequestId to an outbound transmission, and following that to a RelVisitMedication, all in one
 * object context. A missing data row or medication is logged as an error and ends the call, while
 * a missing outbound is logged only at debug level. When every lookup succeeds, the data row is
 * flagged processed and saved. Any failure during that update is rethrown wrapped with the
 * outbound id.
 */
using System;
using Neo.Core;

using cyviRix.Framework.Util;
using cyviRixFramework = cyviRix.Framework;
using cyviRixFrameworkBO = cyviRix.FrameworkBO;
using cyviRixPrmBusinessObject = cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    /// <summary>
    /// Applies a downloaded patient Rx notification to the prescription referenced by its outbound
    /// transmission.
    /// </summary>
    [cyviRixFramework.CustomAttributes.JobDependencyInjection]
    public class PatientRxNotificationCorepointDownloadProcessor : eRxCorepointDownloadProcessor<PatientRxNotificationCorepointDownloadProcessor>
    {
        protected cyviRixFramework.Interfaces.IDBContext _dbContext = null;
        protected readonly cyviRixFrameworkBO.Services.DrFirst.IPatientRxNotificationService _PatientRxNotificationService = new cyviRixFrameworkBO.Services.DrFirst.PatientRxNotificationService();

        public PatientRxNotificationCorepointDownloadProcessor() { }

        protected override void Process(cyviRixFramework.Interfaces.IDBContext dbContext, Guid transmissionDataUid)
        {
            _dbContext = dbContext;

            using (var objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                // FindObject returns null for an unknown id, and that ends the call after logging,
                // with nothing saved.
                var transmissionData = new cyviRixPrmBusinessObject.TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);
                if (transmissionData == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, $"{this.GetType().ToString()} could not retrieve TransmissionData entry for TransmissionDataUid = '{transmissionDataUid.ToString()}'.");
                    return;
                }

                // Parse RequestId for TransmissionOutbound object
                var transmissionOb = new cyviRixPrmBusinessObject.TransmissionOutboundFactory(objectContext).FindObject(Guid.Parse(transmissionData.RequestId));
                // Guid.Parse above throws on a RequestId that is not a GUID, and it sits outside
                // the try, so that failure reaches the caller unwrapped. A well-formed id with no
                // matching row only logs at debug level.
                if (transmissionOb == null)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                        Logging.LogMessage(eRxCorepointUtil.Logger, $"No PatientRxNotification to process.");
                    return;
                }

                // With an empty Description the data is left unprocessed, so MessageProcessed
                // stays false.
                if (string.IsNullOrEmpty(transmissionData.Description)) return; // No eRxRequest message to be updated

                // The outbound's ForeignObjectUid is taken as the id of the RelVisitMedication
                // row.
                var rvm = objectContext.GetObjectFromTable<cyviRixPrmBusinessObject.RelVisitMedication>(transmissionOb.ForeignObjectUid, Neo.Core.ObjectContext.LoadRules.Preferred);

                if (rvm == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, $"{this.GetType().ToString()} could not retrieve RelVisitMedication entry for MessageUid = '{transmissionOb.ForeignObjectUid.ToString()}'.");
                    return;
                }

                try
                {
                    // ProcessResponse runs before MessageProcessed is set, so if it throws, the
                    // flag is never written and nothing from this call is saved.
                    ProcessResponse(objectContext, transmissionData, transmissionOb, rvm);

                    transmissionData.MessageProcessed = true;

                    // The request is marked changed even when ProcessResponse alters nothing, so
                    // the save below always has something to write.
                    rvm.eRxRequest.SetChanged(true);

                    if (objectContext.HasChanges) objectContext.SaveChanges(true, 3636);
                }
                catch (Exception exception)
                {
                    // Wrapped with the outbound id so the failing transmission can be identified;
                    // the inner exception is preserved.
                    throw new Exception($"{this.GetType().ToString()} could not update RelVisitMedication entry for TransmissionOutboundUid = {transmissionOb.TransmissionOutboundUid}.", exception);
                }
            }
        }

        protected void ProcessResponse(Neo.Core.ObjectContext objectContext, cyviRixPrmBusinessObject.TransmissionData transmissionData, cyviRixPrmBusinessObject.TransmissionOutbound ob, cyviRixPrmBusinessObject.RelVisitMedication rvm)
        {
            // Only the raw message text is read here, and the outbound and medication arguments
            // are not used.
            var rm = transmissionData.RawMessage;

            // A null or empty RawMessage returns at once, leaving the caller to mark the data
            // processed anyway.
            if (string.IsNullOrEmpty(rm)) return;
        }
    }
}
