/*
 * Queues outbound e-prescribing requests as scheduled job tasks. Two tasks read the appointments
 * between today and a configured number of days ahead. For each patient not yet seen, they check
 * the provider's download setting and submit one eligibility or medication history message through
 * eRxMessageXML. Each write is retried on a primary key violation. Two other tasks check for an
 * active integration partner and then have IntegrationPartnerUtil generate a pharmacy or
 * prescriber directory download request. Status is reported through _percentCompleted, _statusMsg
 * and SetProgress from eRxJobTask, and the appointment loops stop when _cancel is set.
 */
using System;
using System.Collections;
using System.Linq;
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;

namespace cyviRix.Framework.eRxCorepoint.JobTask
{
    /// <summary>
    /// Queues one eligibility request per patient for appointments from today to the configured
    /// number of days ahead.
    /// </summary>
    public class CreateEligibilityMessagesFromCalendar : eRxJobTask, IDisposable
    {
        /// <summary>
        /// Patients already handled; kept on the instance, so reusing a task object also skips
        /// patients from earlier runs.
        /// </summary>
        private Hashtable _patientToProcess;

        /// <summary>
        /// The set must exist before ProcessJobTask runs, because the loop calls ContainsKey on it
        /// with no null check. After Dispose it is null, so running the same instance again throws
        /// inside the per-item try and logs one exception per appointment.
        /// </summary>
        public CreateEligibilityMessagesFromCalendar()
            : base()
        {
            _patientToProcess = new Hashtable();
        }

        /// <summary>
        /// The null guard makes a second Dispose call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (_patientToProcess != null)
            {
                _patientToProcess.Clear();
                _patientToProcess = null;
            }
        }

        /// <summary>
        /// Opens one read context for the partner check, the appointment fetch and the provider
        /// setting lookups. Each submission gets its own write context. A failure on one
        /// appointment is logged and the loop goes on to the next.
        /// </summary>
        protected override void ProcessJobTask(IDBContext dbContext, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (Neo.Core.ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                ListIntegrationPartner integrationPartner = eRxCorepointUtil.GeteRxServiceIntegrationPartner(objectContext);
                // A partner whose Inactive column is null counts as active; only an explicit true
                // stops the job.
                if (integrationPartner == null || (!integrationPartner.IsDBNullValue("Inactive") && integrationPartner.Inactive))
                {
                    _percentCompleted = 100;
                    _statusMsg = "No active Integration Partner found.";
                    return;
                }

                // The returned day count sets the window length. With 0, both dates passed to the
                // fetch are the same day.
                double rxBenefitsDownloadRestriction
                         = GetRXBenefitDownloadRestriction(objectContext);

                // The window starts at the UTC date, which can differ from the local date near
                // midnight. Both dates are formatted with the current culture's short date
                // pattern.
                DateTime utcNow = DateTime.UtcNow;
                // The fetch passes dates only, without time. For example, a restriction of 7 run
                // on the 3rd covers the 3rd to the 10th.
                DateTime ApptStop = utcNow.AddDays(rxBenefitsDownloadRestriction);

                IEntityObjectList<Appointment> Appts =
                      objectContext.FetchEntityList("LoadAppointmentsForeRxEligibilityRequest",
                                                    new object[] {"@ApptStart", utcNow.ToShortDateString(), "@ApptStop", ApptStop.ToShortDateString()}) as
                      IEntityObjectList<Appointment>;

                // An empty result ends the run as complete without touching the patient set.
                if (Appts.Count == 0)
                {
                    _percentCompleted = 100;
                    _statusMsg = "No eligibility download requests found.";
                    return;
                }
                // The count is taken once, and progress is reported against it.
                int total = Appts.Count;
                // Holds the last fetched provider setting. It is null until the first lookup and
                // again whenever a lookup returns nothing.
                VieweRxDownloadSetting_Provider rxBEnDownloadGeneratoeRxDownloadSetting = null;

                // A single message builder serves every appointment in the run and is disposed
                // after the loop.
                using (eRxMessageXML prescXML = new eRxMessageXML())
                {
                    // Cancellation is checked only between items, so the current appointment
                    // finishes first. After a cancel the method still sets 100 percent and the
                    // completion message.
                    for (int i = 0; i < total && !_cancel; i++)
                    {
                        try
                        {
                            Appointment appt = Appts[i];

                            // one eligibility for one patient for now.
                            if (!_patientToProcess.ContainsKey(appt.PatientUid))
                            {
                                // The patient is marked before submitting. If the submit fails,
                                // later appointments for that patient in this run are skipped.
                                _patientToProcess.Add(appt.PatientUid, new object());

                                // The provider setting is cached and refetched only when the
                                // provider changes, so grouping appointments by provider cuts
                                // lookups.
                                if (rxBEnDownloadGeneratoeRxDownloadSetting == null ||
                                    !appt.ProviderUid.Equals(rxBEnDownloadGeneratoeRxDownloadSetting.ProviderUid))
                                {
                                    // A null result keeps the cache empty, so every later
                                    // appointment refetches. For example, if provider B has no
                                    // setting, each B appointment triggers a new lookup.
                                    rxBEnDownloadGeneratoeRxDownloadSetting =
                                        prescXML.RxBenefitsProvidereRxDownloadSetting(objectContext, appt.ProviderUid);
                                }

                                // Benefits download must be on for the provider; otherwise the
                                // patient stays marked and is not tried again in this run.
                                if (rxBEnDownloadGeneratoeRxDownloadSetting != null &&
                                    rxBEnDownloadGeneratoeRxDownloadSetting.DownloadRxBenefits)
                                {
                                    string messageID = string.Empty;
                                    string errMsg = string.Empty;

                                    // default date to midday time for failsafe.
                                    // so it won't possibly go to previous day when pass to external system cross timezone
                                    DateTime requestDate =
                                        DateTime.Parse(appt.StartDateTime.ToShortDateString() + " 12:00 PM");

                                    // A null DownloadeMedHx counts as false, so the medication
                                    // history part is only added when it is explicitly set.
                                    bool includeProviderOrder = !rxBEnDownloadGeneratoeRxDownloadSetting.IsDBNullValue("DownloadeMedHx") && rxBEnDownloadGeneratoeRxDownloadSetting.DownloadeMedHx;

                                    Guid ePrescribeProductSpecialtyUid = Guid.Empty;
                                    Guid Hl7MessageHeaderUid = Guid.Empty;
                                    // When this returns false nothing is sent, but the patient is
                                    // already marked. Later appointments for the same patient are
                                    // skipped, even under another provider.
                                    if (eRxJobUtil.IsePrescribingEnabled(appt, out Hl7MessageHeaderUid, out ePrescribeProductSpecialtyUid))
                                    {
                                        // Retry three time if there is primary key violation. it's rarely happen.
                                        // and retry later.
                                        for (int retry = 0; retry < 4; retry++)
                                        {
                                            // Retry values 0 to 3 give four attempts. Each attempt
                                            // opens a new write context rather than reusing the
                                            // one where the failure happened.
                                            try
                                            {
                                                // The "Write" suffix gives writes a context separate
                                                // from the read context used for lookups.
                                                using (Neo.Core.ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString() + "Write"))
                                                {
                                                    prescXML.SubmitEligibility(context
                                                        , appt.PatientUid
                                                        , appt.AccountUid
                                                        , Hl7MessageHeaderUid
                                                        , appt.ServiceSiteUid
                                                        , requestDate
                                                        , ePrescribeProductSpecialtyUid
                                                        , includeProviderOrder
                                                        , ref messageID
                                                        , ref errMsg
                                                    );
                                                    context.SaveChanges();
                                                }
                                                // Leaving the loop after a successful save stops any
                                                // further attempts.
                                                break;
                                            }
                                            catch (Exception ex)
                                            {
                                                // On the fourth failure, or for any other error, the
                                                // exception reaches the outer catch. It is logged
                                                // there and the loop moves on.
                                                if (retry >= 3 || !ex.ToString().Contains("Violation of PRIMARY KEY constraint"))
                                                {
                                                    // A bare throw keeps the original stack trace for
                                                    // the log. The match uses ex.ToString(), which
                                                    // includes inner exception text, so a key violation
                                                    // wrapped in another exception is still retried.
                                                    throw;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Progress also advances for skipped or disabled appointments; after a
                            // failure it is not advanced for that item.
                            SetProgress(i + 1, total);
                        }
                        catch (Exception ex)
                        {
                            // Failures are logged against the job schedule. The run still ends
                            // with the completion message below.
                            eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, ex, logger);
                        }
                    }
                }
                // Reached after a full loop, a cancel, or item failures alike.
                _percentCompleted = 100;
                _statusMsg = "All eligibility download request created!";
            }
        }
    }

    /// <summary>
    /// Same flow as eligibility, but it sends medication history requests, limited to providers
    /// with DownloadeMedHx enabled.
    /// </summary>
    public class CreatlanleRiationHistoryMessagesFromCalendar : eRxJobTask, IDisposable
    {
        /// <summary>
        /// Per-instance set of patients already handled, separate from the eligibility job's set,
        /// so one patient can get both kinds of request.
        /// </summary>
        private Hashtable _patientToProcess;

        /// <summary>
        /// The set is created here and must exist before a run starts, as in the eligibility job.
        /// </summary>
        public CreatlanleRiationHistoryMessagesFromCalendar()
            : base()
        {
            _patientToProcess = new Hashtable();
        }

        /// <summary>
        /// Empties and drops the set; a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_patientToProcess != null)
            {
                _patientToProcess.Clear();
                _patientToProcess = null;
            }
        }

        /// <summary>
        /// Same path as the eligibility job, with a different stored fetch, the DownloadeMedHx gate
        /// and a history start date computed per patient.
        /// </summary>
        protected override void ProcessJobTask(IDBContext dbContext, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (Neo.Core.ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                ListIntegrationPartner integrationPartner = eRxCorepointUtil.GeteRxServiceIntegrationPartner(objectContext);
                // As in the eligibility job, only an explicit true in Inactive stops the run.
                if (integrationPartner == null || (!integrationPartner.IsDBNullValue("Inactive") && integrationPartner.Inactive))
                {
                    _percentCompleted = 100;
                    _statusMsg = "No active Integration Partner found.";
                    return;
                }

                // The same restriction value bounds this window, so both jobs cover the same days.
                double rxBenefitsDownloadRestriction
                                 = GetRXBenefitDownloadRestriction(objectContext);

                // UTC date formatted with the current culture, as in the eligibility job.
                DateTime utcNow = DateTime.UtcNow;
                DateTime ApptStop = utcNow.AddDays(rxBenefitsDownloadRestriction);

                // A separate stored query selects the appointments for medication history.
                IEntityObjectList<Appointment> Appts =
                    objectContext.FetchEntityList("LoadAppointmentsForeRxMedicationHistoryRequest",
                                                    new object[] {"@ApptStart", utcNow.ToShortDateString(), "@ApptStop", ApptStop.ToShortDateString()}) as
                    IEntityObjectList<Appointment>;

                // Returns early with its own message, leaving the patient set untouched.
                if (Appts.Count == 0)
                {
                    _percentCompleted = 100;
                    _statusMsg = "No medication history download requests found.";
                    return;
                }
                // Total is fixed here for progress reporting.
                int total = Appts.Count;
                // Cached provider setting; refetched when the provider changes or the last lookup
                // returned null.
                VieweRxDownloadSetting_Provider rxBEnDownloadGeneratoeRxDownloadSetting = null;

                // One message builder for the whole run, disposed after the loop.
                using (eRxMessageXML prescXML = new eRxMessageXML())
                {
                    // Cancel is checked between items only.
                    for (int i = 0; i < total && !_cancel; i++)
                    {
                        try
                        {
                            Appointment appt = Appts[i];

                            // one eligibility for one patient for now.
                            if (!_patientToProcess.ContainsKey(appt.PatientUid))
                            {
                                // Marked before submitting, so a failed submit is not repeated for
                                // this patient later in the run.
                                _patientToProcess.Add(appt.PatientUid, new object());

                                if (rxBEnDownloadGeneratoeRxDownloadSetting == null ||
                                    !appt.ProviderUid.Equals(rxBEnDownloadGeneratoeRxDownloadSetting.ProviderUid))
                                {
                                    // A null result leaves the cache empty and forces a lookup on
                                    // the next appointment.
                                    rxBEnDownloadGeneratoeRxDownloadSetting =
                                                prescXML.RxBenefitsProvidereRxDownloadSetting(objectContext, appt.ProviderUid);
                                }

                                // A null DownloadeMedHx is read directly here, unlike the
                                // IsDBNullValue check in the eligibility job.
                                if (rxBEnDownloadGeneratoeRxDownloadSetting != null && rxBEnDownloadGeneratoeRxDownloadSetting.DownloadeMedHx)
                                {

                                    string messageID = string.Empty;
                                    string errMsg = string.Empty;

                                    // The start of the history window comes from the provider
                                    // setting and the patient; it may be null.
                                    DateTime? eMedHxRequestDateFrom =
                                      prescXML.eMedHxRequestDateFrom(objectContext, rxBEnDownloadGeneratoeRxDownloadSetting,
                                                                     appt.PatientUid, appt.StartDateTime);

                                    // default date to midday time for failsafe.
                                    // so it won't possibly go to previous day when pass to external system cross timezone
                                    DateTime requestDate =
                                           DateTime.Parse(appt.StartDateTime.ToShortDateString() + " 12:00 PM");

                                    Guid ePrescribeProductSpecialtyUid = Guid.Empty;
                                    Guid Hl7MessageHeaderUid = Guid.Empty;
                                    // The history start date and request date are computed once,
                                    // outside the retry loop, so every attempt sends the same
                                    // values.
                                    if (eRxJobUtil.IsePrescribingEnabled(appt, out Hl7MessageHeaderUid, out ePrescribeProductSpecialtyUid))
                                    {
                                        // Retry three time if there is primary key violation. it's rarely happen.
                                        // and retry later.
                                        for (int retry = 0; retry < 4; retry++)
                                        {
                                            // Up to four attempts; each uses a fresh write
                                            // context.
                                            try
                                            {
                                                // Writes go through a context separate from the read
                                                // context used for lookups.
                                                using (Neo.Core.ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString() + "Write"))
                                                {
                                                    // appt.Patient is dereferenced here. An exception
                                                    // from it is not a key violation, so it goes
                                                    // straight to the outer catch and the appointment is
                                                    // logged as failed.
                                                    prescXML.SubmitMedicationHistory(context
                                                            , appt.PatientUid
                                                            , appt.Patient.eRXHPatientConsent
                                                            , Hl7MessageHeaderUid
                                                            , appt.ServiceSiteUid
                                                            , eMedHxRequestDateFrom
                                                            , requestDate
                                                            , ePrescribeProductSpecialtyUid
                                                            , ref messageID
                                                            , ref errMsg
                                                          );

                                                    context.SaveChanges();
                                                }
                                                // A successful save ends the retries.
                                                break;
                                            }
                                            catch (Exception ex)
                                            {
                                                // Retry values 0 to 2 swallow a key violation; at 3,
                                                // or for any other error, the exception propagates.
                                                if (retry >= 3 || !ex.ToString().Contains("Violation of PRIMARY KEY constraint"))
                                                {
                                                    // Rethrowing keeps the stack trace for the outer
                                                    // log.
                                                    throw;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Reached for skipped, disabled and submitted appointments alike, but
                            // not after a failure.
                            SetProgress(i + 1, total);
                        }
                        catch (Exception ex)
                        {
                            // Each failure is logged and the loop continues.
                            eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, ex, logger);
                        }
                    }
                }
                // Set after the loop whether it completed, was cancelled or had failures.
                _percentCompleted = 100;
                _statusMsg = "All medication history download request created!";
            }
        }
    }

    /// <summary>
    /// Checks for an active integration partner and then has IntegrationPartnerUtil generate a
    /// pharmacy directory download request.
    /// </summary>
    public class eRxCorepointDownloadPharmacyDirectory : eRxJobTask, IDisposable
    {
        public eRxCorepointDownloadPharmacyDirectory()
            : base()
        {
        }
        
        protected override void ProcessJobTask(IDBContext dbContext, JobHistory eo, string jobTaskParams, ILog logger)
        {
            // A short-lived read context is used only for the partner check.
            using (Neo.Core.ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                // A null Inactive column counts as active.
                ListIntegrationPartner integrationPartner = eRxCorepointUtil.GeteRxServiceIntegrationPartner(objectContext);
                // The partner check uses its own context, which is closed before the download
                // request is made.
                if (integrationPartner == null || (!integrationPartner.IsDBNullValue("Inactive") && integrationPartner.Inactive))
                {
                    _percentCompleted = 100;
                    _statusMsg = "No active Integration Partner found.";
                    return;
                }
            }

            // The utility is disposed as soon as the request has been generated.
            using (IntegrationPartnerUtil iPartner = new IntegrationPartnerUtil())
            {
                iPartner.GeneratePharmacyDownloadRequest(dbContext, logger);
            }
        }

        /// <summary>
        /// The class owns no state, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Checks that integration partners are enabled, runs a key migration, then has
    /// IntegrationPartnerUtil generate a prescriber directory download request.
    /// </summary>
    public class eRxCorepointDownloadPrescriberDirectory : eRxJobTask, IDisposable
    {
        public eRxCorepointDownloadPrescriberDirectory()
            : base()
        {
        }
        
        protected override void ProcessJobTask(IDBContext dbContext, JobHistory eo, string jobTaskParams, ILog logger)
        {
            // Unlike the other three tasks, this check works from the database context and loads
            // no partner object here.
            if (!eRxCorepointUtil.IsIntegrationPartnersEnabled(dbContext))
            {
                _percentCompleted = 100;
                _statusMsg = "No active Integration Partner found.";
                return;
            }

            // The migration runs on every job run, before each prescriber download request.
            MigrateSurescriptsEPA2017 migrateKey = new MigrateSurescriptsEPA2017();
            // The migration completes before the download request is generated, so the request is
            // built after any migrated keys exist.
            migrateKey.Migrate(dbContext);

            // The utility is disposed once the prescriber request has been generated.
            using (IntegrationPartnerUtil iPartner = new IntegrationPartnerUtil())
            {
                iPartner.GeneratePrescriberDownloadRequest(dbContext, logger);
            }
        }

        /// <summary>
        /// No state is held, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
