/*
 * Records the outcome of a sent transmission on its matching eRxPRVBRDOutbound row. The base class
 * calls UpdateObjectsForSuccess or UpdateObjectsForFailure, and both route into
 * UpdateeRxPRVBRDOutbound with a ProcessStatus value. That method loads the outbound row and its
 * TransmissionOutbound inside one object context, sets the processed and success flags, and saves.
 * A missing row on either side is logged and the update is skipped without throwing.
 */
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using cyviRix;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class InboundRoutingRegistrationSender : eRxCorepointSender<InboundRoutingRegistrationSender>
    {
        #region (+) Constructor(s)
        /// <summary>
        /// Construct an instance of InboundRoutingRegistrationSender.
        /// </summary>
        public InboundRoutingRegistrationSender()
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
            // Because GetType returns the runtime type, this reads like
            // "cyviRix.Framework.eRxCorepoint.Transmission.InboundRoutingRegistrationSender:Success";
            // it names the object context and prefixes every log and exception message.
            string operation = base.GetType ().ToString() + ":" + updateType.ToString ();

            using (ObjectContext objectContext = dbContext.GetObjectContext (operation))
            {
                // The argument array alternates parameter names and values; the @TableName pair
                // points the shared fetch at this sender's outbound table.
                eRxPRVBRDOutbound erxOutbound = objectContext.FetchObjectGraph<eRxPRVBRDOutbound> ("LoadeRxOutboundByTransmissionOutboundUid", new object[] { "@TransmissionOutboundUid", transmissionOutboundUid.ToString (), "@TableName", "eRxPRVBRDOutbound" });
                if (erxOutbound == null)
                {
                    Framework.Util.Logging.LogError (eRxCorepointUtil.Logger, string.Format ("{0} could not retrieve eRxPRVBRDOutbound entry for TransmissionOutboundUid = '{1}'", operation, transmissionOutboundUid.ToString ()));
                    return;
                }

                TransmissionOutbound transmissionOutbound = GetTransmissionOutbound (objectContext, transmissionOutboundUid);
                if (transmissionOutbound == null)
                {
                    Framework.Util.Logging.LogError (eRxCorepointUtil.Logger, string.Format ("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", operation, transmissionOutboundUid.ToString ()));
                    return;
                }

                try
                {
                    erxOutbound.Processed = true;
                   
                    // RequestXML is filled only while it is still null, so a request body already
                    // stored is kept, and a null RawMessage is never copied over.
                    if(erxOutbound.IsDBNullValue("RequestXML") && !transmissionOutbound.IsDBNullValue("RawMessage"))
                        erxOutbound.RequestXML = transmissionOutbound.RawMessage;

                    if (updateType == ProcessStatus.Success)
                    {
                        erxOutbound.Successful = true;

                        // Clears any text the failure branch may have stored, so a successful row
                        // carries no response text.
                        if (!erxOutbound.IsDBNullValue("SendResponse"))
                        {
                            erxOutbound.SetProperty ("SendResponse", null);
                        }
                    }
                    else
                    {
                        erxOutbound.Successful = false;
                        // The transmission record's LastError becomes the row's response text.
                        erxOutbound.SendResponse = transmissionOutbound.LastError;
                    }

                    objectContext.SaveChanges();
                }
                catch (Exception exp)
                {
                    // Any error while setting fields or saving is rethrown wrapped, carrying the
                    // operation name and the outbound row's key.
                    throw new Exception (string.Format ("{0} could not update eRxPRVBRDOutbound entry for eRxPRVBRDOutboundUid = {1}.", operation, erxOutbound.eRxPRVBRDOutboundUid), exp);

                }
            }
        }

        #endregion
    }
}
