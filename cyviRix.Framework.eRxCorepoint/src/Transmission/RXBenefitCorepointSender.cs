/*
 * Records the outcome of sending a benefit eligibility request on its eRxEligibilityOutbound row,
 * then audits the send and updates the download status. The success and failure overrides route
 * into UpdateeRxEligibilityOutbound, which loads the row and the TransmissionOutbound. It sets the
 * request XML, a UTC order time, Processed and the success or failure fields, and saves. It then
 * calls HandleSendAudit and UpdateeRxBenefitsDownloadStatus, which catch and log their own errors,
 * so a failed audit or status update does not fail the already saved row.
 */
using System;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using ApplicationServer.Interfaces;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class RXBenefitCorepointSender : eRxCorepointSender<RXBenefitCorepointSender>
    {
        public RXBenefitCorepointSender()
        {
        }

        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateeRxEligibilityOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateeRxEligibilityOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
        }

        /// <summary>
        /// Missing rows are logged and the method returns without throwing or auditing.
        /// </summary>
        protected void UpdateeRxEligibilityOutbound(IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType, Exception exception)
        {
            string dbCallerID = string.Format("{0}:{1}", GetType().ToString(), updateType.ToString());
            using (ObjectContext objectContext = dbContext.GetObjectContext(dbCallerID, true))
            {
                object[] parameters = new object[]{
					"@TransmissionOutboundUid", transmissionOutboundUid.ToString(),
					"@TableName", "eRxEligibilityOutbound"
				};
                eRxEligibilityOutbound eligibilityOutbound = objectContext.FetchObjectGraph<eRxEligibilityOutbound>("LoadeRxOutboundByTransmissionOutboundUid", parameters);
                if (eligibilityOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve eRxEligibilityOutbound entry for TransmissionOutboundUid = '{1}'",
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
                    eligibilityOutbound.RequestXML = transmissionOutbound.RawMessage;
                    // OrderDateTime is overwritten with the send time on both outcomes; this value
                    // is later passed to the download status update.
                    eligibilityOutbound.OrderDateTime = DateTime.UtcNow;
                    eligibilityOutbound.Processed = true;
                    if (updateType == ProcessStatus.Success)
                    {
                        // On success, SendResponse and ProcessStatus are cleared only when they
                        // currently hold a value.
                        eligibilityOutbound.eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
                        eligibilityOutbound.Successful = true;
                        if (!eligibilityOutbound.IsDBNullValue("SendResponse"))
                        {
                            eligibilityOutbound.SetProperty("SendResponse", null);
                        }

                        if (!eligibilityOutbound.IsDBNullValue("ProcessStatus"))
                        {
                            eligibilityOutbound.SetProperty("ProcessStatus", null);
                        }
                    }
                    else
                    {
                        // On failure, the status uid is cleared and the transmission's LastError
                        // becomes both SendResponse and ProcessStatus.
                        eligibilityOutbound.SetProperty("eRxStatusUid", null);
                        eligibilityOutbound.Successful = false;
                        eligibilityOutbound.SendResponse = transmissionOutbound.LastError;
                        eligibilityOutbound.ProcessStatus = eligibilityOutbound.SendResponse;
                    }

                    // The row is saved before the audit and status steps, which work from the
                    // in-memory object.
                    objectContext.SaveChanges(true, 3636, null, null);

                    // Handle Send Audit
                    HandleSendAudit(dbContext, eligibilityOutbound, eRxCorepointUtil.Logger);

                    // Handle Notification of Send success or failure
                    UpdateeRxBenefitsDownloadStatus(dbContext, eligibilityOutbound, eRxCorepointUtil.Logger);
                }
                catch (Exception e)
                {
                    // The follow-up steps catch their own errors, so this wrap mainly reports
                    // field-setting and save errors, with the row uid.
                    throw new Exception(string.Format("{0} could not update eRxEligibilityOutbound entry for eRxEligibilityOutboundUid = {1}.",
                                                      dbCallerID, eligibilityOutbound.eRxEligibilityOutboundUid), e);
                }
            }
        }

        /// <summary>
        /// Builds the audit summary from provider, patient, account and request date. Account and
        /// date fall back to "not specified" when their columns are DB null, e.g. "Account:not
        /// specified, Request date:not specified". Any error is logged with whatever message was
        /// built so far, possibly empty.
        /// </summary>
        protected void HandleSendAudit(IDBContext dbContext, eRxEligibilityOutbound erxOutbound, ILog logger)
        {
            var auditMessage = string.Empty;
            try
            {
                var accountFullText = "not specified";

                if (!erxOutbound.IsDBNullValue("AccountUid"))
                    accountFullText = erxOutbound.Account.Name;

                var requestDate = "not specified";
                if (!erxOutbound.IsDBNullValue("RequestDate"))
                    requestDate = erxOutbound.RequestDate.ToShortDateString();


                auditMessage = string.Format("Send eligibility request(s): Provider:{0}, Patient:{1}, Account:{2}, Request date:{3}",
                                                erxOutbound.Provider.Person.FullName,
                                                erxOutbound.Patient.Person.FullName,
                                                accountFullText,
                                                requestDate);
                // Audit details are a small XML fragment holding the UTC time and the outbound
                // row's key under a sent element.
                var auditDetails = string.Format("<audit date = \"{0}\">" +
                                                    "<eRxEligibilityOutbound>" +
                                                    "<sent primaryKey=\"{1}\"/>" +
                                                    "</eRxEligibilityOutbound>" +
                                                "</audit>", DateTime.Now.ToUniversalTime().ToString(), erxOutbound.eRxEligibilityOutboundUid.ToString());

                // The row's LastModifiedByUid is passed as the acting user.
                var userUid = erxOutbound.LastModifiedByUid;
                var svcTaskManager = new ServiceTaskManager();
                // Starts the Auditing type as a server task with machine name, summary, the
                // "sendrxelg" code, patient uid, details and user uid, in that order.
                svcTaskManager.StartServerAsyncTask(typeof(cyviRix.Framework.Audit.Auditing).AssemblyQualifiedName,
                                                    new object[] { Environment.MachineName, auditMessage, "sendrxelg",
                                                                    erxOutbound.PatientUid, auditDetails, userUid },
                                                    true, dbContext);
            }
            catch (Exception e)
            {
                Logging.LogError(logger, string.Format("Error occurs in {0}, {1}", GetType().ToString(), auditMessage), e);
            }
        }

        /// <summary>
        /// Skipped when the row is null or its Successful value is null. A successful send sets
        /// download-in-progress; a failed one sets completed-with-error and passes SendResponse, or
        /// an empty string when it is DB null. It uses its own context and save, and logs errors
        /// without rethrowing.
        /// </summary>
        protected void UpdateeRxBenefitsDownloadStatus(IDBContext dbContext, eRxEligibilityOutbound erxOutbound, ILog logger)
        {
            // Handle Notification of Send success or failure
            if (erxOutbound != null)
            {
                if (erxOutbound.SuccessfulNull != null)
                {
                    try
                    {
                        using (var objectContext = dbContext.GetObjectContext(GetType().ToString(), true))
                        {
                            var eRxStatusUid = erxOutbound.Successful ? SystemGuid.eRxDownloadInProgressStatusUid : SystemGuid.eRxDownloadCompletedWithErrorStatusUid;
                            eRxMessageXML.UpdateRxEligibilityDownloadStatus(objectContext, erxOutbound.ProviderUid, erxOutbound.PatientUid,
                                            eRxStatusUid, erxOutbound.OrderNumber, erxOutbound.OrderDateTime, erxOutbound.DownloadeMedHX,
                                            !erxOutbound.IsDBNullValue("SendResponse") ? erxOutbound.SendResponse : string.Empty);
                            objectContext.SaveChanges(true, 3636, null, null);
                        }
                    }
                    catch (Exception e)
                    {
                        Logging.LogError(logger, string.Format("Error occurs in '{0}'", GetType().ToString()), e);
                    }
                }
            }
        }
    }
}
