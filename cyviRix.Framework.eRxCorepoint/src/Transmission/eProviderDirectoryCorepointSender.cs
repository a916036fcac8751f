/*
 * Records send results on eRxPRVBRDOutbound rows for directory requests and then writes an audit
 * entry. The inherited success and failure hooks both call UpdateeRxPRVBRDOutbound. That method
 * loads the outbound row and its TransmissionOutbound in one object context, copies the raw
 * message, sets the flags and saves. It calls HandleSendAudit only after SaveChanges returns.
 * HandleSendAudit logs its own errors rather than raising them, so a failed audit does not turn a
 * saved update into a wrapped exception.
 */
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using cyviRix;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class eProviderDirectoryCorepointSender : eRxCorepointSender<eProviderDirectoryCorepointSender>
    {
        #region (+) Constructor(s)
        /// <summary>
        /// Construct an instance of eProviderDirectoryCorepointSender.
        /// </summary>
        public eProviderDirectoryCorepointSender()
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
            // The runtime type name plus the status, e.g.
            // "...eProviderDirectoryCorepointSender:Failure", used as the context name and as the
            // message prefix.
            string operation = base.GetType ().ToString() + ":" + updateType.ToString ();

            using (ObjectContext objectContext = dbContext.GetObjectContext (operation))
            {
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
                    // RequestXML is overwritten with the transmission's raw message on every call,
                    // whatever it held before.
                    erxOutbound.RequestXML = transmissionOutbound.RawMessage;
                    erxOutbound.Processed = true;
                    if (updateType == ProcessStatus.Success)
                    {
                        erxOutbound.Successful = true;
                    }
                    else
                    {
                        // On failure the status link is cleared; no error text is copied onto this
                        // row.
                        erxOutbound.SetProperty ("eRxStatusUid", null);
                        erxOutbound.Successful = false;
                    }

                    objectContext.SaveChanges();
                    // Runs only after SaveChanges has returned, so the audit describes a stored
                    // result.
                    HandleSendAudit (dbContext, erxOutbound, Framework.eRxCorepoint.eRxCorepointUtil.Logger);
                }
                catch (Exception exp)
                {
                    throw new Exception (string.Format ("{0} could not update eRxPRVBRDOutbound entry for eRxPRVBRDOutboundUid = {1}.", operation, erxOutbound.eRxPRVBRDOutboundUid), exp);

                }
            }
        }

        protected void HandleSendAudit (cyviRix.Framework.Interfaces.IDBContext dbContext, eRxPRVBRDOutbound erxOutbound, log4net.ILog logger)
        {
            // Initialised first so the catch can still log it when building the text throws.
            string actions = string.Empty;
            try
            {
                // Provider and pharmacy names fall back to an empty string when their uids are
                // empty. The ProviderDirectoryUid test comes first, so ProviderDirectory is not
                // dereferenced for a row without one. With no provider and no pharmacy the text is
                // "Send directory request(s): Provider:, Pharmacy:, Request date:".
                actions = string.Format ("Send directory request(s): Provider:{0}, Pharmacy:{1}, Request date:", 
                    ((erxOutbound.ProviderDirectoryUid == Guid.Empty) || (erxOutbound.ProviderDirectory.ProviderUid == Guid.Empty)) ? "" : erxOutbound.ProviderDirectory.Provider.Person.FullName,
                    (erxOutbound.PharmacyUid == Guid.Empty) ? "" : erxOutbound.Pharmacy.Name);

                string transactionInfo = "<audit date = \"{0}\"><eRxPRVBRDOutbound><sent primaryKey=\"{1}\"/></eRxPRVBRDOutbound></audit>";
                // Stamps the current time, converted to UTC, and the outbound row's key into the
                // audit XML.
                transactionInfo = string.Format (transactionInfo, DateTime.Now.ToUniversalTime().ToString (), erxOutbound.eRxPRVBRDOutboundUid.ToString ());
                // The row's last modifier is recorded as the acting user.
                Guid userUid = erxOutbound.LastModifiedByUid;
                cyviRix.Framework.Service.ServiceTaskManager manager = new cyviRix.Framework.Service.ServiceTaskManager ();

                try
                {
                    // Starts the Auditing type by its assembly-qualified name. It passes the
                    // machine name, the action text, action code "sendrxdir", an empty Guid where
                    // the medication history sender passes a patient uid, the audit XML and the
                    // user uid, and hands dbContext along as its context.
                    manager.StartServerAsyncTask (typeof (cyviRix.Framework.Audit.Auditing).AssemblyQualifiedName,
                        new object[] { System.Environment.MachineName, actions, "sendrxdir", System.Guid.Empty, transactionInfo, userUid },
                        true, new cyviRix.Framework.Interfaces.IContext[] { dbContext });
                }
                finally
                {
                    manager = null;
                }
            }
            catch (Exception exception)
            {
                // Audit errors are only logged, together with whatever action text was built, so
                // auditing never fails the caller's update.
                Framework.Util.Logging.LogError (logger, string.Format ("Error occurs in {0}, {1}", this.GetType().ToString(), actions), exception);
            }
        }
        #endregion
    }
}
