/*
 * Queues eligibility requests for patients who have appointments in an upcoming window.
 * ProcessJobTask loads the appointments, takes each patient once per instance using
 * _patientToProcess, and looks up the provider's download setting. It then submits one eligibility
 * message per patient through eRxMessageXML, each in its own write context, and retries when the
 * insert hits a primary key violation. A failure on one appointment is logged and the loop moves
 * on. Progress and the status text go to the inherited _percentCompleted, _statusMsg and
 * SetProgress members.
 */
using System;
using System.Collections;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace cyviRix.Framework.eRx.JobTask
{
    public class CreateEligibilityMessagesFromCalendar : eRxJobTask, IDisposable
    {
        #region Private Properties
        /// <summary>
        /// Keys are the patient Uids this instance has already handled; the values are only
        /// placeholders. ProcessJobTask adds to it but never clears it, so a second run on the same
        /// instance skips patients seen in the first run.
        /// </summary>
        private Hashtable _patientToProcess;
        #endregion

        #region Constructor
        public CreateEligibilityMessagesFromCalendar()
        {
            _patientToProcess = new Hashtable();
        }
        #endregion

        #region Dispose Method
        public void Dispose()
        {
            if (_patientToProcess != null)
            {
                _patientToProcess.Clear();
                _patientToProcess = null;
            }
        }
        #endregion

        #region Protected Methods
        protected override void ProcessJobTask(
            IDBContext dbContext, 
            ListPharmacyClearinghouse pharmacyClearinghouse,
            JobHistory eo, 
            string jobTaskParams,
            ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString(), true, null))
            {
                // The window starts at the current UTC date and runs for this many days. Both ends
                // are passed to the query as short date strings in the current culture, so the
                // time of day is dropped.
                double numOfDays = GetRXBenefitDownloadRestriction(objectContext);
                DateTime dtmStart = DateTime.UtcNow;
                DateTime dtmStop = dtmStart.AddDays(numOfDays);

                IEntityObjectList<Appointment> apptList = 
                    objectContext.FetchEntityList("LoadAppointmentsForeRxEligibilityRequest",
                        "@ApptStart", dtmStart.ToShortDateString(), "@ApptStop", dtmStop.ToShortDateString())
                        as IEntityObjectList<Appointment>;

                if (apptList.Count == 0)
                {
                    _percentCompleted = 100;
                    _statusMsg = "No eligibility download requests found.";
                    return;
                }

                int num = apptList.Count;

                eRxMessageXML msgXML = new eRxMessageXML();
                VieweRxDownloadSetting_Provider providereRxDownloadSetting = null;
                
                // _cancel is checked before each appointment. Once it is set the loop ends, but
                // the 100% and success status below are still written.
                for (int i = 0; ((i < num) && (!_cancel)); i++)
                {
                    try
                    {
                        Appointment appt = apptList[i];

                        if (!_patientToProcess.ContainsKey(appt.PatientUid))
                        {
                            // The patient is recorded before the provider check. If this provider
                            // does not download benefits, later appointments for the same patient
                            // with another provider are skipped as well.
                            _patientToProcess.Add(appt.PatientUid, new object());

                            // The setting is fetched again only when the provider differs from the
                            // one last fetched. For providers A, A, B, A it is loaded three times.
                            // A null result forces a new fetch on the next appointment.
                            if (providereRxDownloadSetting == null || !appt.ProviderUid.Equals(providereRxDownloadSetting.ProviderUid))
                            {
                                providereRxDownloadSetting = msgXML.RxBenefitsProvidereRxDownloadSetting(objectContext, appt.ProviderUid);
                            }

                            if (providereRxDownloadSetting != null && providereRxDownloadSetting.DownloadRxBenefits)
                            {
                                string statusCode  = string.Empty;
                                string statusDescription = string.Empty;
                                // Medication history is included only when the DownloadeMedHx
                                // column holds a value and that value is true.
                                bool includlanleRiationHistory = !(providereRxDownloadSetting.IsDBNullValue("DownloadeMedHx")) && providereRxDownloadSetting.DownloadeMedHx;

                                // Joins the appointment's date with the inherited sStartTime
                                // string and parses the result in the current culture. The request
                                // time is therefore tied to the appointment day, not to the clock.
                                DateTime requestTimestamp = DateTime.Parse(appt.StartDateTime.ToShortDateString() + sStartTime);

                                // Up to four attempts are made. A primary key violation on
                                // attempts one to three retries with a fresh write context. A
                                // fourth such failure, or any other error, is rethrown to the
                                // outer catch, which logs it and skips SetProgress for this
                                // appointment.
                                for (int j = 0; j < 4; j++)
                                {
                                    try
                                    {
                                        using (ObjectContext writeContext = dbContext.GetObjectContext(GetType().ToString() + "Write", true, null))
                                        {
                                            msgXML.SubmitEligibility(
                                                writeContext,
                                                appt.PatientUid,
                                                appt.AccountUid,
                                                appt.ProviderUid,
                                                appt.ServiceSiteUid,
                                                requestTimestamp,
                                                appt.Provider.PersonUid,
                                                includlanleRiationHistory,
                                                ref statusCode,
                                                ref statusDescription);

                                            writeContext.SaveChanges();
                                        }

                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (j < 3 && ex.ToString().Contains("Violation of PRIMARY KEY constraint"))
                                            continue;
                                        else
                                            throw;
                                    }
                                }
                            }
                        }

                        SetProgress(i + 1, num);
                    }
                    catch (Exception ex)
                    {
                        eRxJobUtil.LogException(this, dbContext, GetType().ToString(), eo.JobScheduleUid, ex, logger);
                    }
                }

                _percentCompleted = 100;
                _statusMsg = "All eligibility download request created!";
            }
        }
        #endregion
    }
}
