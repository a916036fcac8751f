/*
 * Sends each pending eligibility request for one clearinghouse. For each row it assigns a message
 * id if the row has none, has the processor build the message, sends it, and records the outcome
 * on the row. After the row is saved, a successful send is audited through an asynchronous server
 * task, and the benefits download status for the provider and patient is updated from the row's
 * Successful value. When a row throws, SaveData writes a failed state and a send-error message
 * through its own context and updates the download status; the core context's changes are then
 * rejected and the exception is logged. Cancellation is checked before each row.
 */
using System;
using System.Xml;

using Neo.Core;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Service;
using cyviRix.Framework.Context;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Audit;

using cyviRix.JobEngine.Jobs;

using cyviRix.Prm.BusinessObject;

using log4net;

using FrameworkBO.Util.Surescripts;

namespace cyviRix.Framework.eRx.JobTask
{
    public class SendEligibilityMessages : eRxJobTask
    {
        public SendEligibilityMessages()
        {
        }

        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (ObjectContext coreContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                eRxEligibilityOutboundFactory factory = new eRxEligibilityOutboundFactory(coreContext);
                IEntityObjectList<eRxEligibilityOutbound> eRxOutboundList = (IEntityObjectList<eRxEligibilityOutbound>)factory.FetchEntityList("LoadeRxEligibilityMessage", new object[] { "@Processed", false, "@PharmacyClearinghouseUid", pharmacyClearinghouse.PharmacyClearinghouseUid });

                // When nothing is pending, this returns before any processor is built.
                if (eRxOutboundList.Count == 0)
                {
                    _percentCompleted = 100;
                    _statusMsg = "No eligibility outbound messages found.";
                    return;
                }

                ClearinghouseProcessor processor = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, pharmacyClearinghouse);

                int qtyMessages = eRxOutboundList.Count;

                for (int idx = 0; idx < qtyMessages && !_cancel; idx++)
                {
                    eRxEligibilityOutbound erxOutbound = null;
                    try
                    {
                        erxOutbound = eRxOutboundList[idx];

                        // The new id is saved at once, before the message is built, so a later
                        // RejectChanges in the catch does not discard it.
                        if (erxOutbound.IsDBNullValue("MessageId"))
                        {
                            // Generate eRx unique MessageId
                            erxOutbound.MessageId = GenerateUniqueID(erxOutbound.OrderNumber);
                            erxOutbound.Context.SaveChanges(true, 3636);
                        }

                        // Generate the message
                        erxOutbound.Processed = true;
                        // Any response from an earlier attempt is cleared, so SendResponse ends up
                        // null after a fully successful send.
                        erxOutbound.SendResponse = null;

                        // GenerateMessage takes the row by ref and may replace erxOutbound; every
                        // later step uses whatever it leaves.
                        bool success = processor.GenerateMessage(ref erxOutbound);
                        if (success)
                        {
                            XmlDocument clearinghouseInterface = new XmlDocument();
                            // The interface XML comes from the row's own clearinghouse and is
                            // parsed again for each row.
                            clearinghouseInterface.LoadXml(erxOutbound.PharmacyClearinghouse.InterfaceDetails);

                            // Send the Message.
                            success = processor.SendMessage(clearinghouseInterface, erxOutbound);
                            if (success)
                            {
                                erxOutbound.Successful = true;
                                erxOutbound.eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
                            }
                            else
                            {
                                erxOutbound.Successful = false;
                                // On a failed send the status is cleared rather than set to a
                                // failure status.
                                erxOutbound.eRxStatus = null;

                                erxOutbound.SendResponse = processor.ErrorMessage;

                                bool createError = true;

                                // These two responses, a repeat request for the same appointment
                                // and a request outside the allowed window, leave the row
                                // unsuccessful but create no send-error message. Both checks are
                                // substring matches on the processor's text.
                                if (erxOutbound.SendResponse.Contains("A RX Benefit request for this patient appointment has already been processed. Only one request per patient appointment can be processed in a ") ||
                                    erxOutbound.SendResponse.Contains("This RX Benefit request cannot be processed because requests may only be made within "))
                                {
                                    createError = false;
                                }

                                if (createError)
                                {
                                    erxOutbound.CreateSendErrorMessage();
                                }
                            }
                        }
                        else
                        {
                            // When generation fails, nothing is sent, no send-error message is
                            // created, and the status is left as loaded.
                            erxOutbound.Successful = false;

                            erxOutbound.SendResponse = processor.ErrorMessage;
                        }

                        erxOutbound.Context.SaveChanges(true, 3636);

                        SetProgress(idx + 1, qtyMessages);

                        // The audit and the status update run after the save, and both log their
                        // own exceptions, so a failure in either does not reach this row's catch.
                        HandleSendAudit(dbContext, erxOutbound, eo, logger);

                        this.UpdateeRxBenefitsDownloadStatus(dbContext, erxOutbound, logger);
                    }
                    catch (Exception e)
                    {
                        // erxOutbound is still null here if reading the list item threw.
                        SaveData(dbContext, erxOutbound, logger);
                        coreContext.RejectChanges();
                        eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, e, logger);
                    }
                }

                _percentCompleted = 100;
                _statusMsg = "All Pending eligibility message Sent!";
            }
        }

        #region  Save & Clear Logic

        /// <summary>
        /// Reloads the row by uid and copies Processed, MessageSent and SendResponse from the
        /// in-memory row. It forces Successful to false, clears the status, and always creates a
        /// send-error message, unlike the main loop, which skips it for the two known responses.
        /// The download status update afterwards checks the in-memory row, so it is skipped when
        /// that row's Successful was never set.
        /// </summary>
        private void SaveData(IDBContext dbContext, eRxEligibilityOutbound erxOutbound, ILog logger)
        {
            try
            {
                using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString() + "-Exception", true))
                {
                    eRxEligibilityOutboundFactory factory = new eRxEligibilityOutboundFactory(context);
                    eRxEligibilityOutbound outbound = factory.FindObject(erxOutbound.eRxEligibilityOutboundUid);

                    outbound.Processed = erxOutbound.Processed;
                    outbound.Successful = false;
                    outbound.eRxStatus = null;
                    outbound.MessageSent = erxOutbound.MessageSent;
                    outbound.SendResponse = erxOutbound.SendResponse;
                    outbound.CreateSendErrorMessage();

                    context.SaveChanges(true, 3636);
                }
            }
            catch (Exception e)
            {
                eRxJobUtil.LogException(this, this.GetType().ToString() + "-Exception", e, logger);
            }

            this.UpdateeRxBenefitsDownloadStatus(dbContext, erxOutbound, logger);
        }

        /// <summary>
        /// Maps Successful true to download in progress and false to completed with error, then
        /// passes the row's provider, patient, order number and time, DownloadeMedHX flag and
        /// SendResponse (an empty string when null). Nothing happens for a null row or one whose
        /// Successful is unset, and exceptions are only logged.
        /// </summary>
        private void UpdateeRxBenefitsDownloadStatus(IDBContext dbContext, eRxEligibilityOutbound erxOutbound, ILog logger)
        {
            if (erxOutbound != null)
            {
                if (erxOutbound.SuccessfulNull.HasValue)
                {
                    try
                    {
                        using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString(), true))
                        {
                            Guid status = (erxOutbound.Successful ? SystemGuid.eRxDownloadInProgressStatusUid : SystemGuid.eRxDownloadCompletedWithErrorStatusUid);
                            eRxMessageXML.UpdateRxEligibilityDownloadStatus(context, erxOutbound.ProviderUid, erxOutbound.PatientUid, status, erxOutbound.OrderNumber, erxOutbound.OrderDateTime, erxOutbound.DownloadeMedHX, !erxOutbound.IsDBNullValue("SendResponse") ? erxOutbound.SendResponse : string.Empty);

                            context.SaveChanges(true, 3636);
                        }
                    }
                    catch (Exception e)
                    {
                        eRxJobUtil.LogException(this, this.GetType().ToString() + "-Exception", e, logger);
                    }
                }
            }
        }

        #endregion

        #region  audit

        /// <summary>
        /// Audits only rows whose Successful is set and true. It builds a readable summary naming
        /// the provider, patient, account and request date, using "not specified" for a missing
        /// account or date. It also builds an XML element holding the current UTC time and the row
        /// uid. The Auditing type is then started as an asynchronous server task under the code
        /// sendrxelg, with the patient and the row's LastModifiedByUid. Being virtual, this can be
        /// overridden.
        /// </summary>
        public virtual void HandleSendAudit(IDBContext dbContext, eRxEligibilityOutbound erxOutbound, JobHistory eo, ILog logger)
        {
            if (erxOutbound == null) return;
            if (erxOutbound.IsDBNullValue("Successful") || erxOutbound.Successful == false) return;

            try
            {

                string accountName = "not specified";
                if (!erxOutbound.IsDBNullValue("AccountUid"))
                {
                    accountName = erxOutbound.Account.Name;
                }
                string miscString = string.Format("Send eligibility request(s): Provider:{0}, Patient:{1}, Account:{2}, Request date:", erxOutbound.Provider.Person.FullName, erxOutbound.Patient.Person.FullName, accountName);
                string requestDate = "not specified";
                if(!erxOutbound.IsDBNullValue("RequestDate"))
                {
                    requestDate = erxOutbound.RequestDate.ToShortDateString();
                }
                miscString += requestDate;
                string elementString = "<audit date = '{0}'><eRxEligibilityOutbound><sent primaryKey='{1}'/></eRxEligibilityOutbound></audit>";

                Object[] parameters = new Object[2];
                // The timestamp is converted to UTC but formatted with ToString, so its text
                // follows the current culture.
                parameters[0] = DateTime.Now.ToUniversalTime().ToString() ;
                parameters[1] = erxOutbound.eRxEligibilityOutboundUid.ToString();

                string string4Uid = String.Format(elementString, parameters);

                Guid userUid = erxOutbound.LastModifiedByUid;

                // The task gets a new DBContext built from the job context's server and database
                // names rather than the job context itself.
                DBContext dBContext = new DBContext(dbContext.Server, dbContext.Database);
                ServiceTaskManager task = new ServiceTaskManager();
        
                task.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName,
                                                       new object[] { Environment.MachineName
                                                                    , miscString
                                                                    , "sendrxelg"
                                                                    , erxOutbound.PatientUid
                                                                    , string4Uid
                                                                    , userUid
                                                                     },
                                                       true, dBContext);

            }

            catch (Exception e)
            {
                eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, e, logger);
            }
        }
        #endregion


    }
}
