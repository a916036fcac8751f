/*
 * Records send results on eRxMedicationHistoryOutbound rows, then audits the send and updates the
 * medication history download status. The inherited success and failure hooks call
 * UpdateeRxMedicationHistoryOutbound. That method loads the outbound row and its
 * TransmissionOutbound in one object context, stamps the request, order time and result, and
 * saves. After the save it calls HandleSendAudit and then UpdateeRxBenefitsDownloadStatus, each of
 * which catches and logs its own errors, so the row update stands even if they fail. A missing
 * outbound or transmission row is logged and skips all of these steps.
 */
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using cyviRix;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class lanleRiationHistoryCorepointSender : eRxCorepointSender<lanleRiationHistoryCorepointSender>
    {
        #region (+) Constructor(s)
        /// <summary>
        /// Construct an instance of lanleRiationHistoryCorepointSender.
        /// </summary>
        public lanleRiationHistoryCorepointSender()
        {
        }
        #endregion

        #region (+) Methods
        protected override void UpdateObjectsForFailure (cyviRix.Framework.Interfaces.IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateeRxMedicationHistoryOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess (cyviRix.Framework.Interfaces.IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateeRxMedicationHistoryOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Success);
        }

        protected void UpdateeRxMedicationHistoryOutbound (cyviRix.Framework.Interfaces.IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType, Exception exception = null)
        {
            // Built from the runtime type, e.g. "...lanleRiationHistoryCorepointSender:Success";
            // it names the context and prefixes the messages.
            string operation = base.GetType ().ToString() + ":" + updateType.ToString ();

            using (ObjectContext objectContext = dbContext.GetObjectContext (operation))
            {
                // The @TableName pair points the shared fetch at the medication history outbound
                // table.
                eRxMedicationHistoryOutbound erxOutbound = objectContext.FetchObjectGraph<eRxMedicationHistoryOutbound> ("LoadeRxOutboundByTransmissionOutboundUid", new object[] { "@TransmissionOutboundUid", transmissionOutboundUid.ToString (), "@TableName", "eRxMedicationHistoryOutbound" });
                if (erxOutbound == null)
                {
                    Framework.Util.Logging.LogError (eRxCorepointUtil.Logger, string.Format ("{0} could not retrieve eRxMedicationHistoryOutbound entry for TransmissionOutboundUid = '{1}'", operation, transmissionOutboundUid.ToString ()));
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
                    erxOutbound.RequestXML = transmissionOutbound.RawMessage;
                    // OrderDateTime is reset to the current UTC time on every update, success or
                    // failure, and is later passed on to the download status update.
                    erxOutbound.OrderDateTime = System.DateTime.UtcNow;
                    erxOutbound.Processed = true;
                    if (updateType == ProcessStatus.Success)
                    {
                        // A success sets the sent-successful status and clears any SendResponse
                        // and ProcessStatus text the failure branch may have left.
                        erxOutbound.eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
                        erxOutbound.Successful = true;
                        if(!erxOutbound.IsDBNullValue("SendResponse"))
                        {
                            erxOutbound.SetProperty("SendResponse", null);
                        }
                        if(!erxOutbound.IsDBNullValue("ProcessStatus"))
                        {
                            erxOutbound.SetProperty("ProcessStatus", null);
                        }
                    }
                    else
                    {
                        // On failure the status link is cleared and the transmission's LastError
                        // is stored in both SendResponse and ProcessStatus.
                        erxOutbound.SetProperty ("eRxStatusUid", null);
                        erxOutbound.Successful = false;
                        erxOutbound.SendResponse = transmissionOutbound.LastError;
                        erxOutbound.ProcessStatus = erxOutbound.SendResponse;
                    }

                    objectContext.SaveChanges();
                    // Both calls follow SaveChanges, so they see the saved flags; the download
                    // status step reads Successful to pick its status.
                    HandleSendAudit (dbContext, erxOutbound, Framework.eRxCorepoint.eRxCorepointUtil.Logger);
                    UpdateeRxBenefitsDownloadStatus(dbContext, erxOutbound, Framework.eRxCorepoint.eRxCorepointUtil.Logger);
                }
                catch (Exception exp)
                {
                    // Wraps errors from setting fields or saving with the operation name and the
                    // row's key.
                    throw new Exception (string.Format ("{0} could not update eRxMedicationHistoryOutbound entry for eRxMedicationHistoryOutboundUid = {1}.", operation, erxOutbound.eRxMedicationHistoryOutboundUid), exp);

                }
            }
        }

        protected void HandleSendAudit (cyviRix.Framework.Interfaces.IDBContext dbContext, eRxMedicationHistoryOutbound erxOutbound, log4net.ILog logger)
        {
            // Initialised first so the catch can log it even if building the text fails.
            string actions = string.Empty;
            try
            {
                // Any error while reading the provider or patient names lands in the catch below,
                // which logs it, and no audit task starts.
                actions = string.Format ("Send medication history request(s): Provider:{0}, Patient:{1}, Request date:", erxOutbound.Provider.Person.FullName, erxOutbound.Patient.Person.FullName);

                // Each missing value falls back to a fixed word: with no dates and no consent the
                // text ends "Request date:not specified to not specified, Patient consent:no".
                string dateFrom = "not specified";
                if (!erxOutbound.IsDBNullValue ("RequestDateFrom"))
                    dateFrom = erxOutbound.RequestDateFrom.ToShortDateString ();
                actions = actions + dateFrom + " to ";

                string dateTo = "not specified";
                if (!erxOutbound.IsDBNullValue ("RequestDateTo"))
                    dateTo = erxOutbound.RequestDateTo.ToShortDateString ();
                actions = actions + dateTo;

                actions = actions + ", Patient consent:";
                string patientConsent = "no";
                // Consent reads "yes" only when the value is present and true; a null or false
                // value both give "no".
                if (!erxOutbound.IsDBNullValue ("PatientConsent"))
                    if (erxOutbound.PatientConsent)
                        patientConsent = "yes";
                actions = actions + patientConsent;

                string transactionInfo = "<audit date = \"{0}\"><eRxMedicationHistoryOutbound><sent primaryKey=\"{1}\"/></eRxMedicationHistoryOutbound></audit>";
                transactionInfo = string.Format (transactionInfo, DateTime.Now.ToUniversalTime().ToString (), erxOutbound.eRxMedicationHistoryOutboundUid.ToString ());
                Guid userUid = erxOutbound.LastModifiedByUid;
                cyviRix.Framework.Service.ServiceTaskManager manager = new cyviRix.Framework.Service.ServiceTaskManager ();

                try
                {
                    // Action code "sendrxh", with the patient's uid where the directory sender
                    // passes an empty Guid. The machine name, the action text, the audit XML and
                    // the row's last modifier as user are passed as well.
                    manager.StartServerAsyncTask (typeof (cyviRix.Framework.Audit.Auditing).AssemblyQualifiedName,
                        new object[] { System.Environment.MachineName, actions, "sendrxh", erxOutbound.PatientUid, transactionInfo, userUid },
                        true, new cyviRix.Framework.Interfaces.IContext[] { dbContext });
                }
                finally
                {
                    manager = null;
                }
            }
            catch (Exception exception)
            {
                Framework.Util.Logging.LogError (logger, string.Format ("Error occurs in {0}, {1}", this.GetType().ToString(), actions), exception);
            }
        }

        protected void UpdateeRxBenefitsDownloadStatus (cyviRix.Framework.Interfaces.IDBContext dbContext, eRxMedicationHistoryOutbound erxOutbound, log4net.ILog logger)
        {
            if (erxOutbound != null)
            {
                // Runs only for a non-null row whose SuccessfulNull value is set.
                if (erxOutbound.SuccessfulNull != null)
                {
                    try
                    {
                        // Uses its own object context, named by the runtime type alone and
                        // separate from the one the row was saved in.
                        using (ObjectContext objectContext = dbContext.GetObjectContext (this.GetType().ToString()))
                        {
                            // In progress is the default; only a Successful value of false changes
                            // it to completed with error.
                            Guid downloadeRxBenefitsStatus = SystemGuid.eRxDownloadInProgressStatusUid;
                            if (erxOutbound.Successful == false)
                            {
                                downloadeRxBenefitsStatus = SystemGuid.eRxDownloadCompletedWithErrorStatusUid;
                            }

                            bool eRxHxFromFreeMed = false;
                            // True only when eMedHxSource is present and differs from the single
                            // literal checked here; a null source leaves it false.
                            if (!erxOutbound.IsDBNullValue ("eMedHxSource") && !erxOutbound.eMedHxSource.Equals ("SureScripts"))
                                eRxHxFromFreeMed = true;

                            // A null SendResponse is passed as an empty string.
                            eRxMessageXML.UpdateeRxMedicationHistoryDownloadStatus (objectContext, erxOutbound.PatientUid, erxOutbound.ProviderUid, downloadeRxBenefitsStatus, erxOutbound.OrderNumber, erxOutbound.OrderDateTime, erxOutbound.RequestDateFrom, erxOutbound.RequestDateTo, eRxHxFromFreeMed, (!erxOutbound.IsDBNullValue("SendResponse")) ? erxOutbound.SendResponse : String.Empty);

                            objectContext.SaveChanges ();
                        }
                    }
                    catch (Exception exception)
                    {
                        // Errors are logged and not rethrown, so the saved outbound row is not
                        // affected.
                        Framework.Util.Logging.LogError (logger, string.Format ("Error occurs in '{0}'", this.GetType().ToString()), exception);
                     }     
                }
            }
        }
        #endregion
    }
}
