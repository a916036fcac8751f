/*
 * Records the result of sending a refill response on its eRxOutbound row. Both update hooks call
 * UpdateeRxOutbound, which loads the eRxOutbound tied to the transmission through a named query
 * and then the transmission itself. It copies the raw message and a timestamp onto the row, sets
 * the linked visit medication's eRx status when there is one, and saves. An audit is queued after
 * every save, whether the send succeeded or failed. Missing records are logged and end the update
 * quietly, while errors during the update are rethrown wrapped.
 */
using System;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using log4net;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Service;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class eRefillResponseCorepointSender : eRxCorepointSender<eRefillResponseCorepointSender>
    {

        public eRefillResponseCorepointSender()
        {

        }
        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateeRxOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateeRxOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
        }

        protected void UpdateeRxOutbound(IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType, Exception exception)
        {

            string this_call = string.Format("{0}:{1}", GetType().ToString(), updateType.ToString());

            using (ObjectContext objContext = dbContext.GetObjectContext(this_call, true))
            {
                // Loads the eRxOutbound with the named query, passing the transmission uid and the
                // table name as parameters. A null result is logged and the method returns before
                // the transmission is even fetched.
                var erxOutbound = objContext.FetchObjectGraph<eRxOutbound>("LoadeRxOutboundByTransmissionOutboundUid", "@TransmissionOutboundUid", transmissionOutboundUid.ToString(), "@TableName", "eRxOutbound");
                if (erxOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve eRxOutbound entry for TransmissionOutboundUid = '{1}'", this_call, transmissionOutboundUid.ToString()));
                    return;
                }

                // The transmission is fetched through an inherited helper inside the same context,
                // so both objects are saved together.
                var transmissionOutbound = GetTransmissionOutbound(objContext, transmissionOutboundUid);
                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", this_call, transmissionOutboundUid.ToString()));
                    return;
                }
                try
                {
                    // On both outcomes the row keeps the raw message that was sent, and
                    // OrderDateTime is stored in UTC.
                    erxOutbound.RequestXML = transmissionOutbound.RawMessage;
                    erxOutbound.OrderDateTime = DateTime.UtcNow;
                    erxOutbound.Processed = true;
                    if (updateType == ProcessStatus.Success)
                    {
                        // Guid.Empty means there is no linked visit medication, so only the
                        // eRxOutbound row itself is updated.
                        if (erxOutbound.RelVisitMedicationUid != Guid.Empty)
                        {
                            eRxCorepointUtil.SeteRxStatus(erxOutbound.RelVisitMedication, SystemGuid.eRxSentSuccessfulStatusUid, 
                                RelVisitMedication.Statuss.NewRxSent, string.Empty);
                        }
                        erxOutbound.Successful = true;
                        // Clearing ProcessStatus removes error text left by an earlier failed
                        // attempt.
                        erxOutbound.ProcessStatus = null;
                    }
                    else
                    {
                        if (erxOutbound.RelVisitMedicationUid != Guid.Empty)
                        {
                            eRxCorepointUtil.SeteRxStatus(erxOutbound.RelVisitMedication, Guid.Empty, 
                                RelVisitMedication.Statuss.Error, transmissionOutbound.LastError);
                        }
                        erxOutbound.Successful = false;
                        erxOutbound.ProcessStatus = transmissionOutbound.LastError;

                        // The retry limit comes from the refill-response configuration, and a
                        // missing configuration counts as exhausted. With MaxSendAttempts 3,
                        // attempts 1 and 2 only record the error, while attempt 3 also sets
                        // SendResponse and creates the send-error message.
                        var transmissionConfiguration = new TransmissionConfigurationFactory(transmissionOutbound.Context).FindObject(SystemGuid.eRxMessageType_refill_response);
                        if (transmissionConfiguration == null ||
                            transmissionOutbound.NumberOfTransmissionAttempts >= transmissionConfiguration.MaxSendAttempts)
                        {
                            erxOutbound.SendResponse = "Transmission Error";
                            // The eRxOutbound row creates its own send-error message from its
                            // state.
                            erxOutbound.CreateSendErrorMessage();
                        }
                    }
                    objContext.SaveChanges(true, 3636);
                    // Unlike the success-only audits elsewhere, this runs for failures too.
                    // HandleSendAudit catches its own errors, so the saved update stands.
                    HandleSendAudit(dbContext, erxOutbound, eRxCorepointUtil.Logger);
                }
                catch (Exception ex)
                {
                    // The wrapper keeps the original exception as inner and names the
                    // eRxOutboundUid involved.
                    throw new Exception(string.Format("{0} could not update eRxOutbound entry for eRxOutboundUid = {1}.", this_call, erxOutbound.eRxOutboundUid), ex);
                }
            }
        }

        /// <summary>
        /// Builds a provider and pharmacy description and a payload naming the eRxOutbound row,
        /// then starts the Auditing task asynchronously with the "refres" tag.
        /// </summary>
        protected void HandleSendAudit(IDBContext dbContext, eRxOutbound erxOutbound, ILog logger)
        {
            // Declared outside the try so the catch can log whatever part of the description was
            // built before the error.
            var auditLog = string.Empty;
            try
            {
                // A Guid.Empty provider or pharmacy uid yields an empty name instead of loading
                // the related object.
                auditLog = string.Format("Send refill response(s): Provider:{0}, Pharmacy:{1}, Request date:",
                                     (erxOutbound.ProviderUid == Guid.Empty) ? "" : erxOutbound.Provider.Person.FullName,
                                     (erxOutbound.PharmacyUid == Guid.Empty) ? "" : erxOutbound.Pharmacy.Name);

                // Produces, for example, <audit date = "..."><eRxOutbound><sent
                // primaryKey="uid"/></eRxOutbound></audit> with the date in UTC.
                const string auditInfoTemplate = "<audit date = \"{0}\"><eRxOutbound><sent primaryKey=\"{1}\"/></eRxOutbound></audit>";
                var auditInfo = string.Format(auditInfoTemplate, DateTime.Now.ToUniversalTime().ToString(), erxOutbound.eRxOutboundUid.ToString());

                var userUid = erxOutbound.LastModifiedByUid;
                // Despite its name, visitUid holds the visit's PatientUid, or Guid.Empty when no
                // visit is linked. It is passed in the argument position that the other senders
                // fill with a patient or person uid.
                var visitUid = erxOutbound.VisitUid != Guid.Empty ? erxOutbound.Visit.PatientUid : Guid.Empty;
                var _serviceTaskMgr = new ServiceTaskManager();
                try
                {
                    _serviceTaskMgr.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName,
                                                         new object[]
                                                             {
                                                                 Environment.MachineName, auditLog, "refres",
                                                                 visitUid, auditInfo, userUid
                                                             }, true, dbContext);
                }
                finally
                {
                    _serviceTaskMgr = null;
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the sender type and the description, and is not
                // rethrown.
                Logging.LogError(logger, string.Format("Error occurs in {0}, {1}", GetType().ToString(), auditLog), ex);
            }
        }
    }
}
