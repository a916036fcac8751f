/*
 * Polls a telehealth service for activity records newer than a stored anchor and turns each into
 * appointment status changes and patient audit entries. Start holds a lock on the instance and
 * skips everything unless an API key is set and the license check passes. It then runs
 * PollForActivityUpdates, which reads the anchor, fetches the activity list and hands it to
 * ProcessActivity one item at a time. ProcessActivity switches on ActivityType, logs any exception
 * instead of rethrowing it, then stores that activity's AnchorPosition in a ListProductParameter
 * row. Target statuses come from built-in defaults unless a ListProductParameter override holds a
 * non-empty Guid, and each step opens and saves its own ObjectContext.
 */
#nullable disable

namespace cyviRix.Framework.Utility
{
    using global::ApplicationServer.Interfaces.Jobs;
    using Framework.Interfaces;
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.FrameworkBO.Services.Auditing.Interfaces;
    using cyviRix.FrameworkBO.Services.Auditing.Models;
    using global::AppService.Frameworks.Validation;
    using cyviRix.FrameworkBO.ServerLogging.Interfaces;
    using cyviRix.FrameworkBO.Util;
    using cyviRix.FrameworkBO.Util.DependencyResolver;
    using cyviRix.JobEngine.CustomAttributes;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class DralerexTelehealthPollingJob : IDependencyInjectionJob
    {
        private IDralerexTelehealthConfigService _dralerexTelehealthConfigService;
        protected IDralerexTelehealthService DralerexTelehealthService;
        protected IServerAuditService _serverAuditService;
        private readonly ITelehealthLogger _logger;

        protected const int _defaultSendBeforeAppointmentMinutes = 30;
        protected IAppServerDbContext _dbContext;

        protected bool? _registrationIsUpdated;
        protected int? _sendBeforeAppointmentDuration;
        protected int _hoursBackToLookForUnsentNotifications = 2;
        protected int _maxEmailSendAttempts = 3;
        protected int _maxSMSSendAttempts = 3;

        /// <summary>
        /// Default status used by GetCancelStatusUid when the cancel override parameter is missing
        /// or empty.
        /// </summary>
        protected Guid _canceledByPatientApptStatusUid = Guid.Parse("E7943604-1275-41AE-B47E-2858737CF0B2");
        /// <summary>
        /// Names of ListProductParameter rows read as Guid overrides by the three status getters
        /// below; a row yielding Guid.Empty leaves the default in place.
        /// </summary>
        protected string _checkinStatusOverrideParameterName = "TelehealthCheckinAppointmentStatus";
        protected string _canceledStatusOverrideParameterName = "TelehealthPatientCancelAppointmentStatus";
        protected string _dischargedStatusOverrideParameterName = "TelehealthDischargedAppointmentStatus";
        protected string _lastTelehealthActivityAnchorParameterName = "TelehealthActivityLastAnchor"; // cyviRix.Prm.BusinessObject.ListProductParameter ParameterName value to hold last activity id polled from api.

        public DralerexTelehealthPollingJob(IAppServerDbContext dbContextProvider, IDralerexTelehealthConfigService dralerexTelehealthConfigService, IDralerexTelehealthService dralerexTelehealthService, IServerAuditService serverAuditService, ITelehealthLogger logger)
        {
            _dralerexTelehealthConfigService = dralerexTelehealthConfigService;
            DralerexTelehealthService = dralerexTelehealthService;
            _dbContext = dbContextProvider;
            _serverAuditService = serverAuditService;
            _logger = logger;
        }

        public void Start(IJobHost jobHost)
        {
            // Locking on this instance keeps two overlapping Start calls on the same job object
            // from polling and advancing the anchor at the same time; separate instances are not
            // serialized by it.
            lock (this)
            {
                // Returns without polling when the API key is empty or the license check fails,
                // leaving the anchor untouched.
                if (!this.CheckLicenseAndRegistration())
                {
                    return;
                }

                PollForActivityUpdates();
            }
        }

        public void PollForActivityUpdates()
        {
            using (ObjectContext os = _dbContext.GetDefaultObjectContext("TelehealthJob.PollForActivityUpdates"))
            {
                // The anchor is 0 when no row exists yet, so the first poll passes 0;
                // GetTelehealthActivityAnchor opens its own context, separate from os.
                var activitiesResult = DralerexTelehealthService.PollForActivityUpdates(os, GetTelehealthActivityAnchor());

                _logger.Instance().Info("PollForActivityUpdates");

                // On a failed poll nothing is processed and the anchor stays where it was, so the
                // next run passes the same anchor again.
                if (activitiesResult.IsSuccess)
                {
                    ProcessActivities(activitiesResult.Result.ActivityList);
                }
            }
        }

        /// <summary>
        /// Activities are handled in enumeration order and each one rewrites the stored anchor, so
        /// the last activity's AnchorPosition wins: for positions 101, 102, 103 the row holds 101,
        /// then 102, then 103. An exception from the anchor save is outside ProcessActivity's try,
        /// so it ends this loop and propagates out of Start.
        /// </summary>
        public void ProcessActivities(IEnumerable<ActivityDetailDto> activities)
        {
            foreach (ActivityDetailDto activity in activities)
            {
                this.ProcessActivity(activity);
            }
        }

        public void ProcessActivity(ActivityDetailDto activity)
        {
            try
            {
                // Type names are matched exactly and case-sensitively. In the status-changing
                // cases the appointment is updated and saved first, in its own context. If that
                // throws, the audit entry for the same case is skipped; if the audit throws, the
                // status change is already saved.
                switch (activity.ActivityType)
                {
                    case "NonRequiredParticipantCheckin":
                        this.CreateNonPatientCheckinAndConsentActivityAuditEntry(activity);
                        break;
                    case "CheckinAndConsent":
                        this.UpdateAppointmentToCheckedIn(activity);
                        this.CreatePatientCheckinAndConsentActivityAuditEntry(activity);
                        break;
                    case "ParticipantCancel":
                        this.UpdateAppointmentToTelehealthPatientCanceled(activity);
                        CreateParticipantCancelAuditEntry(activity);
                        break;
                    case "EncounterCompleted":
                        this.UpdateAppointmentToDischarged(activity);
                        CreateDischargedAuditEntry(activity);
                        break;
                    // Unrecognized activity types change no appointment and only produce an audit
                    // entry not linked to a patient.
                    default:
                        CreateGenericAuditEntry(activity);
                        break;
                }
            }
            catch (Exception ex)
            {
                string message = "Failed to process Telehealth activity. ActivityType = " + activity.ActivityType +
                    ", EncounterReferenceId = " + activity.EncounterReferenceId +
                    ", ParticipantReferencId = " + activity.ParticipantReferenceId + ".";

                _logger.Instance().Error(message, ex);
            }

            // Even if there's an error, we still want to move the anchor forward so the activity isn't processed more than once.
            UpdateTelehealthActivityAnchor(activity.AnchorPosition);
        }

        /// <summary>
        /// Finds the first ListProductParameter with the anchor name, creating one when none
        /// exists, and overwrites its StringValue with the decimal text of anchorPosition, e.g.
        /// 4512 becomes "4512". The write is unconditional, so a position smaller than the stored
        /// one also replaces it.
        /// </summary>
        public void UpdateTelehealthActivityAnchor(long anchorPosition)
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.UpdateTelehealthActivityAnchor", true))
            {
                ListProductParameterFactory lppFactory = new ListProductParameterFactory(os);
                ListProductParameter lpp = lppFactory.FindFirst("ParameterName = {0}", _lastTelehealthActivityAnchorParameterName);

                if (lpp == null)
                {
                    lpp = os.CreateObject<ListProductParameter>();
                    lpp.ParameterName = _lastTelehealthActivityAnchorParameterName;
                }

                // Update the value no matter what - if there's an error later we don't want to process the same tasks again.
                lpp.StringValue = anchorPosition.ToString();
                os.SaveChanges();
            }
        }

        /// <summary>
        /// Returns 0 when the parameter value is null or empty. Any other text must parse as a
        /// long: long.Parse throws otherwise, which ends the poll before any activity is fetched.
        /// </summary>
        public long GetTelehealthActivityAnchor()
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.GetTelehealthActivityAnchor", true))
            {
                long telehealthActivityAnchor = 0;

                var anchorString = ListProductParameter.GetParameterValue<string>(os, _lastTelehealthActivityAnchorParameterName);

                if (!string.IsNullOrEmpty(anchorString))
                {
                    telehealthActivityAnchor = long.Parse(anchorString);
                }

                return telehealthActivityAnchor;
            }
        }

        /// <summary>
        /// Sets the appointment named by EncounterReferenceId to the discharged status and saves
        /// with an audit attributed to "system". The status Guid is resolved before the appointment
        /// is loaded. new Guid throws on a null, empty or malformed id, and that error, like the
        /// not-found exception, is caught and logged by ProcessActivity.
        /// </summary>
        public void UpdateAppointmentToDischarged(ActivityDetailDto activity)
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.UpdateAppointmentToDischarged", true))
            {
                var dischargedStatusUid = GetDischargedStatusUid(os);
                var appointment = os.GetObjectFromTable<Appointment>(new Guid(activity.EncounterReferenceId), ObjectContext.LoadRules.Preferred);

                if (appointment == null)
                {
                    throw new Exception("Appointment not found for AppointmentUid = " + activity.EncounterReferenceId);
                }

                appointment.AppointmentStatusUid = dischargedStatusUid;

                // Save changes and write audit
                os.SaveChangesWithAudit("system", "Appointment updated to discharged by Telehealth activity");
            }
        }

        /// <summary>
        /// Same flow as UpdateAppointmentToDischarged, using the status from GetCheckInStatusUid.
        /// </summary>
        public void UpdateAppointmentToCheckedIn(ActivityDetailDto activity)
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.UpdateAppointmentToCheckedIn", true))
            {
                var checkinStatusUid = GetCheckInStatusUid(os);
                var appointment = os.GetObjectFromTable<Appointment>(new Guid(activity.EncounterReferenceId), ObjectContext.LoadRules.Preferred);

                if (appointment == null)
                {
                    throw new Exception("Appointment not found for AppointmentUid = " + activity.EncounterReferenceId);
                }

                appointment.AppointmentStatusUid = checkinStatusUid;

                // Save changes and write audit
                os.SaveChangesWithAudit("system", "Appointment updated to checked-in by Telehealth activity");
            }
        }

        /// <summary>
        /// Records a patient check-in audit for an existing appointment. A participant is loaded
        /// only when ParticipantReferenceId is non-empty; an id with no matching person leaves
        /// participant null, so the entry omits ParticipantName.
        /// </summary>
        public void CreatePatientCheckinAndConsentActivityAuditEntry(ActivityDetailDto activity)
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.CreateActivityAuditEntry", true))
            {
                var appointment = os.GetObjectFromTable<Appointment>(new Guid(activity.EncounterReferenceId), ObjectContext.LoadRules.Preferred);
                if (appointment == null)
                {
                    throw new Exception("Appointment not found for AppointmentUid = " + activity.EncounterReferenceId);
                }

                Person participant = null;
                if (!string.IsNullOrEmpty(activity.ParticipantReferenceId))
                {
                    participant = os.GetObjectFromTable<Person>(new Guid(activity.ParticipantReferenceId), ObjectContext.LoadRules.Preferred);
                }

                XElement root = new XElement(DralerexTelehealthJob.TelehealthAuditType);
                AddActivityAuditCommonValues(activity, root, appointment, participant);

                // The audit is tied to the appointment's patient, and the readable message names
                // that patient rather than the participant.
                WriteActivityAudit(appointment.PatientUid, root.ToString(), "Patient (" + appointment.Patient.Person.FullDisplayName + ") Consent Accepted and Check-in to Telehealth Call");
            }
        }

        /// <summary>
        /// Like the patient check-in entry, but the message names the participant, falling back to
        /// "Unknown" when ParticipantReferenceId is empty or matches no person.
        /// </summary>
        public void CreateNonPatientCheckinAndConsentActivityAuditEntry(ActivityDetailDto activity)
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.CreateNonPatientCheckin", true))
            {
                var appointment = os.GetObjectFromTable<Appointment>(new Guid(activity.EncounterReferenceId), ObjectContext.LoadRules.Preferred);
                if (appointment == null)
                {
                    throw new Exception("Appointment not found for AppointmentUid = " + activity.EncounterReferenceId);
                }

                Person participant = null;
                if (!string.IsNullOrEmpty(activity.ParticipantReferenceId))
                {
                    participant = os.GetObjectFromTable<Person>(new Guid(activity.ParticipantReferenceId), ObjectContext.LoadRules.Preferred);
                }

                String nonPatientName = "Unknown";
                if (participant != null)
                {
                    nonPatientName = participant.FullDisplayName;
                }

                XElement root = new XElement(DralerexTelehealthJob.TelehealthAuditType);
                AddActivityAuditCommonValues(activity, root, appointment, participant);

                WriteActivityAudit(appointment.PatientUid, root.ToString(), "Participant (" + nonPatientName + ") Consent Accepted and Check-in to Telehealth Call for Patient " + appointment.Patient.Person.FullDisplayName);
            }
        }

        /// <summary>
        /// Builds the cancel audit with a CanceledBy child holding the patient's full name, placed
        /// first because it is added before the common values.
        /// </summary>
        public void CreateParticipantCancelAuditEntry(ActivityDetailDto activity)
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.CreateActivityAuditEntry", true))
            {
                var appointment = os.GetObjectFromTable<Appointment>(new Guid(activity.EncounterReferenceId), ObjectContext.LoadRules.Preferred);

                if (appointment == null)
                {
                    throw new Exception("Appointment not found for AppointmentUid = " + activity.EncounterReferenceId);
                }

                XElement root = new XElement(DralerexTelehealthJob.TelehealthAuditType,
                        new XElement("CanceledBy", appointment.Patient.Person.FullName));

                Person participant = null;
                if (!string.IsNullOrEmpty(activity.ParticipantReferenceId))
                {
                    participant = os.GetObjectFromTable<Person>(new Guid(activity.ParticipantReferenceId), ObjectContext.LoadRules.Preferred);
                }
                AddActivityAuditCommonValues(activity, root, appointment, participant);

                WriteActivityAudit(appointment.PatientUid, root.ToString(), "Telehealth Call Canceled by Patient (" + appointment.Patient.Person.FullDisplayName + ") - Updating Appointment to Canceled");
            }
        }

        /// <summary>
        /// Builds the completion audit in the same order as the cancel entry: a CanceledBy child
        /// with the patient's full name, then the common values; the message names no person.
        /// </summary>
        public void CreateDischargedAuditEntry(ActivityDetailDto activity)
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.CreateDischargedAuditEntry", true))
            {
                var appointment = os.GetObjectFromTable<Appointment>(new Guid(activity.EncounterReferenceId), ObjectContext.LoadRules.Preferred);
                if (appointment == null)
                {
                    throw new Exception("Appointment not found for AppointmentUid = " + activity.EncounterReferenceId);
                }

                XElement root = new XElement(DralerexTelehealthJob.TelehealthAuditType,
                        new XElement("CanceledBy", appointment.Patient.Person.FullName));

                Person participant = null;
                if (!string.IsNullOrEmpty(activity.ParticipantReferenceId))
                {
                    participant = os.GetObjectFromTable<Person>(new Guid(activity.ParticipantReferenceId), ObjectContext.LoadRules.Preferred);
                }
                AddActivityAuditCommonValues(activity, root, appointment, participant);

                WriteActivityAudit(appointment.PatientUid, root.ToString(), "Telehealth Encounter Completed - Updating Appointment to Discharged");
            }
        }

        /// <summary>
        /// Wraps the XML text as Changes in an audit entry of the telehealth audit type and sends
        /// it through the audit service. PatientUid is set only for a non-empty Guid, so generic
        /// entries, which pass Guid.Empty, stay unlinked.
        /// </summary>
        public void WriteActivityAudit(Guid patientUid, string changes, string message)
        {
            AuditEntryDto auditEntry = new AuditEntryDto { Message = message, AuditType = DralerexTelehealthJob.TelehealthAuditType, Changes = changes };
            if (patientUid != Guid.Empty)
            {
                auditEntry.PatientUid = patientUid;
            }

            _serverAuditService.WriteAudit(auditEntry);
        }

        /// <summary>
        /// Both lookups are optional here. An empty EncounterReferenceId, or one matching no
        /// appointment, just drops the patient, provider and start elements. The entry is never
        /// linked to a patient, even when an appointment is found.
        /// </summary>
        public void CreateGenericAuditEntry(ActivityDetailDto activity)
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.CreateGenericAuditEntry", true))
            {
                XElement root = new XElement(DralerexTelehealthJob.TelehealthAuditType);

                Appointment appointment = null;
                if (!string.IsNullOrEmpty(activity.EncounterReferenceId))
                {
                    appointment = os.GetObjectFromTable<Appointment>(new Guid(activity.EncounterReferenceId), ObjectContext.LoadRules.Preferred);
                }

                Person participant = null;
                if (!string.IsNullOrEmpty(activity.ParticipantReferenceId))
                {
                    participant = os.GetObjectFromTable<Person>(new Guid(activity.ParticipantReferenceId), ObjectContext.LoadRules.Preferred);
                }

                AddActivityAuditCommonValues(activity, root, appointment, participant);

                WriteActivityAudit(Guid.Empty, root.ToString(), "Telehealth activity - " + activity.ActivityType);
            }
        }

        /// <summary>
        /// Appends children to root in a fixed order and returns the same element, which callers
        /// ignore since they already hold it. Patient, Provider and AppointmentStart appear only
        /// with an appointment; Provider falls back to "No Provider" when the provider or its
        /// person is null.
        /// </summary>
        public XElement AddActivityAuditCommonValues(ActivityDetailDto activity, XElement root, Appointment appointment = null, Person participant = null)
        {
            if (appointment != null)
            {
                root.Add(new XElement("Patient", appointment.Patient.Person.FullName));
                root.Add(new XElement("Provider", appointment.Provider?.Person?.FullName ?? "No Provider"));
                // Times use a 12-hour clock with a designator, so a 14:05:00 start renders its
                // time part as 02:05:00 followed by the PM designator.
                root.Add(new XElement("AppointmentStart", appointment.StartDateTime.ToString("MM/dd/yyyy hh:mm:ss tt")));
            }

            root.Add(new XElement("ParticipantReferenceId", activity.ParticipantReferenceId));

            // ParticipantName is written only for a loaded person who is not the patient; with no
            // appointment to compare against, any loaded person counts.
            if (participant != null // Participant was able to be loaded by ID.
                && (appointment == null || participant.PersonUid != appointment.Patient.PersonUid)) // Participant was NOT the patient.
            {
                root.Add(new XElement("ParticipantName", participant.FullDisplayName));
            }

            root.Add(new XElement("ActivityType", activity.ActivityType));
            // AppointmentUid and EncounterReferenceId carry the same value; a null id yields empty
            // elements, since XElement ignores null content.
            root.Add(new XElement("AppointmentUid", activity.EncounterReferenceId));
            // A missing timestamp is written as UNKNOWN rather than omitted.
            root.Add(new XElement("ActivityTimestamp", activity.ActivityTimestamp?.ToString("MM/dd/yyyy hh:mm:ss tt") ?? "UNKNOWN"));
            root.Add(new XElement("AnchorPosition", activity.AnchorPosition));
            root.Add(new XElement("EncounterReferenceId", activity.EncounterReferenceId));

            // Add any additional details to the audit entry.
            foreach (string key in activity.AdditionalDetails.Keys)
            {
                // Each key becomes an element name, so a key that is not a valid XML name makes
                // XElement throw, and a key equal to one of the names above adds a second element
                // with that name.
                root.Add(new XElement(key, activity.AdditionalDetails[key]));
            }

            return root;
        }

        /// <summary>
        /// Same flow as the other status updates, using GetCancelStatusUid; the audit text saved
        /// with the change is the general "Appointment updated by Telehealth activity".
        /// </summary>
        public void UpdateAppointmentToTelehealthPatientCanceled(ActivityDetailDto activity)
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.UpdateAppointmentToTelehealthPatientCanceled", true))
            {
                var canceledStatusUid = GetCancelStatusUid(os);
                var appointment = os.GetObjectFromTable<Appointment>(new Guid(activity.EncounterReferenceId), ObjectContext.LoadRules.Preferred);

                if (appointment == null)
                {
                    throw new Exception("Appointment not found for AppointmentUid = " + activity.EncounterReferenceId);
                }

                appointment.AppointmentStatusUid = canceledStatusUid;

                // Save changes and write audit
                os.SaveChangesWithAudit("system", "Appointment updated by Telehealth activity");
            }
        }

        /// <summary>
        /// Each of the three status getters starts from a default and swaps in the
        /// ListProductParameter override only when it reads as a non-empty Guid; check-in defaults
        /// to SystemGuid.CheckedInAppointmentStatusUid.
        /// </summary>
        public Guid GetCheckInStatusUid(ObjectContext objectContext)
        {
            Guid checkinStatusUid = SystemGuid.CheckedInAppointmentStatusUid;
            Guid overrideStatusUid = cyviRix.Prm.BusinessObject.ListProductParameter.GetParameterValue<Guid>(objectContext, _checkinStatusOverrideParameterName);

            if (overrideStatusUid != Guid.Empty)
            {
                checkinStatusUid = overrideStatusUid;
            }
            return checkinStatusUid;
        }

        /// <summary>
        /// Defaults to the _canceledByPatientApptStatusUid field instead of a SystemGuid value.
        /// </summary>
        public Guid GetCancelStatusUid(ObjectContext objectContext)
        {
            Guid cancelStatus = _canceledByPatientApptStatusUid;
            Guid overrideStatusUid = cyviRix.Prm.BusinessObject.ListProductParameter.GetParameterValue<Guid>(objectContext, _canceledStatusOverrideParameterName);

            if (overrideStatusUid != Guid.Empty)
            {
                cancelStatus = overrideStatusUid;
            }
            return cancelStatus;
        }

        public Guid GetDischargedStatusUid(ObjectContext objectContext)
        {
            Guid dischargedStatusUid = SystemGuid.DischargedAppointmentStatusUid;
            Guid overrideStatusUid = cyviRix.Prm.BusinessObject.ListProductParameter.GetParameterValue<Guid>(objectContext, _dischargedStatusOverrideParameterName);

            if (overrideStatusUid != Guid.Empty)
            {
                dischargedStatusUid = overrideStatusUid;
            }
            return dischargedStatusUid;
        }

        /// <summary>
        /// Returns false for a null or empty API key without asking about the license; otherwise
        /// the result is the config service's license check, with both reads going through one
        /// context.
        /// </summary>
        public bool CheckLicenseAndRegistration()
        {
            using (ObjectContext os = _dbContext.DBContext.GetObjectContext("DralerexTelehealthPollingJob.CheckLicense", true))
            {
                string apiKey = _dralerexTelehealthConfigService.GetTelehealthApiKey(os);

                if (string.IsNullOrEmpty(apiKey))
                {
                    return false;
                }
                return _dralerexTelehealthConfigService.IsTelehealthLicensed(os);
            }
        }
    }
}
