/*
 * Records the outcome of sending a prescriber download on the matching eRxPRVBRDOutbound row. The
 * success and failure overrides of the eRxCorepointSender hooks both route into
 * UpdateeRxPRVBRDOutbound with a ProcessStatus. That method loads the outbound row through a
 * shared stored query keyed by transmission uid and table name, then loads the
 * TransmissionOutbound. It copies the sent message and the result onto the row and saves in its
 * own object context.
 */
using System;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class PrescriberDownloadSender : eRxCorepointSender<PrescriberDownloadSender>
    {
        public PrescriberDownloadSender()
        {
        }

        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateeRxPRVBRDOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateeRxPRVBRDOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
        }

        /// <summary>
        /// If either row is missing, the problem is logged and the method returns without throwing,
        /// so the caller sees no failure.
        /// </summary>
        protected void UpdateeRxPRVBRDOutbound(IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType, Exception exception)
        {
            // For example "Namespace.PrescriberDownloadSender:Failure"; it names the object
            // context and prefixes every log and exception message.
            string dbCallerID = string.Format("{0}:{1}", GetType().ToString(), updateType.ToString());
            using (ObjectContext objectContext = dbContext.GetObjectContext(dbCallerID, true))
            {
                // Name/value pairs for the shared load query; @TableName tells it which outbound
                // table to read.
                object[] parameters = new object[]{
					"@TransmissionOutboundUid", transmissionOutboundUid.ToString(),
					"@TableName", "eRxPRVBRDOutbound"
				};
                eRxPRVBRDOutbound erx = objectContext.FetchObjectGraph<eRxPRVBRDOutbound>("LoadeRxOutboundByTransmissionOutboundUid", parameters);
                if (erx == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve eRxPRVBRDOutbound entry for TransmissionOutboundUid = '{1}'",
                                                                            dbCallerID, transmissionOutboundUid.ToString()));
                    return;
                }

                TransmissionOutbound transmissionOutbound = GetTransmissionOutbound(objectContext, transmissionOutboundUid);
                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.",
                                                                            dbCallerID, transmissionOutboundUid.ToString()));
                    return;
                }

                try
                {
                    erx.RequestXML = transmissionOutbound.RawMessage;
                    erx.Processed = true;
                    if (updateType == ProcessStatus.Success)
                    {
                        erx.Successful = true;
                        // On success a failure text left in SendResponse by an earlier attempt is
                        // cleared to null.
                        erx.SetProperty("SendResponse", null);
                    }
                    else
                    {
                        erx.Successful = false;
                        // On failure the stored reason is the transmission's LastError, not the
                        // message of the exception argument.
                        erx.SendResponse = transmissionOutbound.LastError;
                    }

                    objectContext.SaveChanges(true, 3636, null, null);
                }
                catch (Exception e)
                {
                    // Wraps any update or save error with the row's uid and keeps the original as
                    // inner exception.
                    throw new Exception(string.Format("{0} could not update eRxPRVBRDOutbound entry for eRxPRVBRDOutboundUid = {1}.",
                                                      dbCallerID, erx.eRxPRVBRDOutboundUid), e);
                }
            }
        }
    }
}
