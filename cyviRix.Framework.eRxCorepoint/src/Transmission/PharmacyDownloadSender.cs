/*
 * Records whether a pharmacy download transmission succeeded or failed on its eRxPRVBRDOutbound
 * row. The base sender calls one of the two overrides, and both pass the outcome to
 * UpdateeRxPRVBRDOutbound. That method opens its own object context from dbContext, loads the
 * outbound row and its TransmissionOutbound by the same uid, sets the outcome fields, and then
 * commits them with a single save.
 */
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using cyviRix;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.Surescripts;
using cyviRix.Framework.eRx;
namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    /// <summary>
    /// Records the outcome of a pharmacy download request and, on failure, also updates the
    /// download job history.
    /// </summary>
    public class PharmacyDownloadSender : eRxCorepointSender<PharmacyDownloadSender>
    {
        #region (+) Constructor(s)
        /// <summary>
        /// Construct an instance of PharmacyDownloadSender.
        /// </summary>
        public PharmacyDownloadSender()
        {
        }
        #endregion

      #region (+) Methods		
        protected override void UpdateObjectsForFailure (cyviRix.Framework.Interfaces.IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateeRxPRVBRDOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess (cyviRix.Framework.Interfaces.IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateeRxPRVBRDOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Success);
        }

        protected void UpdateeRxPRVBRDOutbound (cyviRix.Framework.Interfaces.IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType, Exception exception = null)
        {
            // base.GetType() still returns the runtime type, so the tag reads like
            // "cyviRix.Framework.eRxCorepoint.Transmission.PharmacyDownloadSender:Success" and
            // names the context and every log line.
            string operation = base.GetType ().ToString() + ":" + updateType.ToString ();

            using (ObjectContext objectContext = dbContext.GetObjectContext (operation))
            {
                // The stored procedure takes the table name as a parameter, so "eRxPRVBRDOutbound"
                // must match the entity type fetched here.
                eRxPRVBRDOutbound erxOutbound = objectContext.FetchObjectGraph<eRxPRVBRDOutbound> ("LoadeRxOutboundByTransmissionOutboundUid", new object[] { "@TransmissionOutboundUid", transmissionOutboundUid.ToString (), "@TableName", "eRxPRVBRDOutbound" });
                // A missing row is logged and the method returns without throwing, so the caller
                // sees no error and nothing is saved.
                if (erxOutbound == null)
                {
                    Framework.Util.Logging.LogError (eRxCorepointUtil.Logger, string.Format ("{0} could not retrieve eRxPRVBRDOutbound entry for TransmissionOutboundUid = '{1}'", operation, transmissionOutboundUid.ToString ()));
                    return;
                }

                // The transmission record is loaded in the same object context; if it is missing,
                // the outbound row is left unchanged.
                TransmissionOutbound transmissionOutbound = GetTransmissionOutbound (objectContext, transmissionOutboundUid);
                if (transmissionOutbound == null)
                {
                    Framework.Util.Logging.LogError (eRxCorepointUtil.Logger, string.Format ("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", operation, transmissionOutboundUid.ToString ()));
                    return;
                }

                try
                {
                    // The raw message is copied on both paths, so a failed row still shows the
                    // request that was sent.
                    erxOutbound.RequestXML = transmissionOutbound.RawMessage;
                    erxOutbound.Processed = true;
                    if (updateType == ProcessStatus.Success)
                    {
                        erxOutbound.Successful = true;
                        // SendResponse is nulled on success whether or not it already holds a
                        // value.
                        erxOutbound.SetProperty ("SendResponse", null);
                    }
                    else
                    {
                        erxOutbound.Successful = false;
                        // The error text comes from the transmission record's LastError, not from
                        // the exception argument.
                        erxOutbound.SendResponse = transmissionOutbound.LastError;
                        // The job history update runs before SaveChanges and gets dbContext, not
                        // this object context, so it may see the row before the failure is saved.
                        // If it throws, the row is not saved.
                        ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(dbContext, erxOutbound);
                    }

                    // Nothing set above is stored until this save, so any earlier throw leaves the
                    // row as it was.
                    objectContext.SaveChanges();
                }
                catch (Exception exp)
                {
                    // Failures from the field updates, the job history call or the save are all
                    // rethrown with the row key, and the cause is kept as the inner exception.
                    throw new Exception (string.Format ("{0} could not update eRxPRVBRDOutbound entry for eRxPRVBRDOutboundUid = {1}.", operation, erxOutbound.eRxPRVBRDOutboundUid), exp);

                }
            }
        }

        #endregion
    }
}
