/*
 * Runs a scheduled job that registers video-call appointments and their extra participants with a
 * telehealth service. It also sends the related patient and participant emails and text messages:
 * booking, update, cancel, uninvite and join-room notices. Start checks the license under a lock
 * and calls DoProcessing, which runs ten steps in a fixed order; each step collects pending
 * appointment or participant ids, returns at once when there are none, checks the
 * once-per-instance registration result, and then handles each id. All progress lives in the
 * database rows: sent flags, attempt counters, error text, and XML snapshots of provider, start
 * time and canceled status, whose matching LastModified dates mark which edits were already
 * notified. Each send and each state change opens its own object context, so a failure on one item
 * is caught and logged while saves already made for other items stay in place.
 */
using AppService.Core;
using AppService.Frameworks.Validation;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.Services.Auditing.Interfaces;
using cyviRix.FrameworkBO.Services.Auditing.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using Neo.Framework;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace cyviRix.Framework.Utility
{
    /// <summary>
    /// DralerexTelehealth service backend
    /// </summary>
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    // ReSharper disable once NotNullMemberIsNotInitialized
    public class DralerexTelehealthJob : IDependencyInjectionJob
    {
        #region Fields

        #region Dependencies

        /// <summary>
        /// Read only by CheckLicense. When it reports no license, Start returns before any query or
        /// send runs.
        /// </summary>
        private IDralerexTelehealthConfigService dralerexTelehealthConfigService;
        /// <summary>
        /// Carries out the registration refresh, every remote send, and every phone-number lookup
        /// for SMS audit entries. SetTransmissionService forwards a new transport to it.
        /// </summary>
        protected IDralerexTelehealthService DralerexTelehealthService;
        protected IDralerexTelehealthServiceTransmission _dralerexTelehealthServiceTransmission;
        /// <summary>
        /// Receives every audit entry through WriteActivityAudit. Each successful notice writes
        /// exactly one entry; encounter sends write none.
        /// </summary>
        protected IServerAuditService _serverAuditService;
        private readonly ITelehealthLogger _logger;

        #endregion

        /// <summary>
        /// Used both as the AuditType of every entry and as the root element name of the audit
        /// detail XML, so changing it changes both. It is static, so every instance of the job
        /// shares the one value.
        /// </summary>
        public static string TelehealthAuditType = "telehealth";
        /// <summary>
        /// Creation window for initial patient notices: an appointment counts only while
        /// CreatedDateTime is within this many hours of server time. Example: an appointment
        /// created at 08:00 is looked for until 12:00, and not after.
        /// </summary>
        protected int _hoursBackToLookForUnsentNotifications = 4;
        /// <summary>
        /// Hard coded default value only used if database level value is not set.
        /// </summary>
        protected const int _defaultSendBeforeAppointmentMinutes = 30;
        /// <summary>
        /// Limit shared by two places: the queries select a row only while its counter is below 3,
        /// and the Update*Fields methods end the retrying once a counter reaches 3. Example: after
        /// the third failed try the counter reads 3, the query skips the row, and the update paths
        /// reset the counter to 0 together with a fresh snapshot.
        /// </summary>
        protected int _maxEmailSendAttempts = 3;
        /// <summary>
        /// SMS counterpart of the email limit. The SMS queries and the SMS Update*Fields methods
        /// apply it the same way.
        /// </summary>
        protected int _maxSMSSendAttempts = 3;
        /// <summary>
        /// Source of every object context. Each method opens a short-lived context from it and
        /// disposes of it before returning, so no context is held between calls or between steps.
        /// </summary>
        protected IAppServerDbContext _dbContext;

        /// <summary>
        /// The result of RefreshClientRegistration is cached. A failure is also cached, so every
        /// send step is skipped until the instance restarts.
        /// </summary>
        protected bool? _registrationIsUpdated;
        protected bool RegistrationSuccessful
        {
            // If RefreshClientRegistration throws, the field stays null and the exception leaves
            // the calling step and DoProcessing; the next access tries again. A false result, by
            // contrast, is stored and returned from then on.
            get
            {
                // Only gets refreshed once per service instance start
                if (!_registrationIsUpdated.HasValue)
                {
                    // Registration is refreshed only when some work is pending. The Send* methods
                    // check the pending lists first so that idle runs make no call to the video
                    // service.
                    using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.RegistrationSuccessful"))
                        _registrationIsUpdated = DralerexTelehealthService.RefreshClientRegistration(oc);                        
                }
                // Reading Value is sound here: the branch above has just assigned the field, or an
                // earlier access set it.
                return _registrationIsUpdated.Value;
            }
        }

        /// <summary>
        /// Cached once per instance. A change to the product parameter takes effect only after a
        /// restart.
        /// </summary>
        protected int? _sendBeforeAppointmentDuration;
        protected int SendBeforeAppointmentDuration
        {
            // Read by the join-room queries for patients and participants and by the encounter
            // queries for appointments and participants. All four add this many minutes to server
            // time to get their send cutoff.
            get
            {
                // Only gets recalculated once per service instance start
                if (!_sendBeforeAppointmentDuration.HasValue)
                {
                    using (_dbContext.GetDefaultObjectContext("TelehealthJob.RegistrationSuccessful"))
                        _sendBeforeAppointmentDuration = GetSendBeforeAppointmentDuration();
                }
                return _sendBeforeAppointmentDuration.Value;
            }
        }

        /// <summary>
        /// The method and description strings go into the audit message as "Sent {method} for
        /// {description} to ...". For example, a canceled appointment's SMS gives "Sent SMS for
        /// appointment canceled to patient" followed by the patient's name.
        /// </summary>
        protected const string _auditNotificationMethodEmail = "email";
        protected const string _auditNotificationMethodSMS = "SMS";
        protected const string _auditDescriptionApptUpdated = "appointment updated";
        protected const string _auditDescriptionApptBooked = "appointment booked";
        protected const string _auditDescriptionApptCanceled = "appointment canceled";
        protected const string _auditDescriptionUninvited = "uninvited";
        protected const string _auditDescriptionJoinRoom = "join room";

        /// <summary>
        /// AppointmentFieldsToXML writes these element names, and IsStartTimeChange and
        /// IsCancelChange read them back. ProviderUid is never parsed and matters only in the
        /// whole-string snapshot comparison. Renaming one makes every stored snapshot differ once
        /// and hides the old start time or canceled value from the parsers, which then report no
        /// change.
        /// </summary>
        protected const string _apptStartTimeNode = "StartDateTime";
        protected const string _apptCanceledNode = "Canceled";
        protected const string _apptProviderUidNode = "ProviderUid";
        #endregion

        /// <summary>
        /// Only stores the injected services. Nothing is loaded here, so the registration and
        /// send-window caches start empty and are filled on first use.
        /// </summary>
        public DralerexTelehealthJob(IAppServerDbContext dbContextProvider, IDralerexTelehealthConfigService dralerexTelehealthConfigService, IDralerexTelehealthService dralerexTelehealthService, IServerAuditService serverAuditService, ITelehealthLogger logger)
        {
            DralerexTelehealthService = dralerexTelehealthService;
            this.dralerexTelehealthConfigService = dralerexTelehealthConfigService;
            _dbContext = dbContextProvider;
            _serverAuditService = serverAuditService;
            _logger = logger;
        }

        #region Scheduled Processing

        /// <summary>
        /// Method is called by the app server jobs monitor on a regular interval.
        /// </summary>
        /// <param name="jobHost">Dependency-injected automatically</param>
        public void Start(IJobHost jobHost)
        {
            // Locks on the job instance, so an overlapping scheduler tick waits instead of running
            // the same sends twice.
            lock (this)
            {
                // The license is checked on every tick, before anything else. With no license the
                // registration cache is never filled.
                if (!CheckLicense()) return;
                // DoProcessing catches no exceptions from the query steps. An exception there, for
                // example from a stored snapshot that fails to parse, ends this run and skips the
                // later steps; the lock is still released.
                DoProcessing();
            }
        }

        /// <summary>
        /// Refactored from Start method so that processing logic can be unit tested.
        /// </summary>
        public void DoProcessing()
        {
            // Uninvites go first. Their queries set IsUninvited on participants of canceled or
            // moved appointments, and the participant booking, encounter and join-room queries
            // require IsUninvited to be false, so those participants are already excluded later in
            // the same run.
            SendUninvitedParticipants();
            // Runs right after the uninvite step, so participants marked uninvited a moment ago
            // are picked up by the uninvite notice query in the same run.
            SendUninvitedParticipantNotifications();
            // Encounters come before participants because GetEncounterParticipantsToAddIds only
            // selects participants whose appointment status is already Sent. In this order a new
            // appointment and its participants can both go out in one run.
            SendEncountersForAppointments();
            SendEncounterParticipantsForAppointments();
            SendInitialPatientAppointmentNotifications();
            SendInitialParticipantAppointmentNotifications();
            // The two update steps can reset a participant's SentToVideoServer and an
            // appointment's transmission status, URLs and join-room flags after a start time
            // change. The encounter steps have already run, so a moved appointment is re-sent on
            // the next run, and its join-room notices wait with it.
            SendUpdatedParticipantNotifications();
            SendUpdatedPatientAppointmentNotifications();
            // Join-room notices come last because they need a Sent appointment, or a participant
            // already on the video server. The earlier steps of this run may have just produced
            // either one.
            SendJoinRoomPatientAppointmentNotifications();
            SendJoinRoomParticipantAppointmentNotifications();
        }

        public void SendInitialPatientAppointmentNotifications()
        {
            var pendingNotifications = new PendingPatientNotifications();
            GetInitialPatientNotificationAppointmentIds(pendingNotifications);
            if (pendingNotifications.apptIdsForEmailNotification.Count == 0 && pendingNotifications.apptIdsForSMSNotification.Count == 0) return;
            // The registration check comes after the empty check, so the video service is only
            // contacted when there is something to send.
            if (!RegistrationSuccessful) return;

            ProcessInitialPatientEmailNotifications(pendingNotifications);
            ProcessInitialPatientSMSNotifications(pendingNotifications);
        }

        public void SendUpdatedPatientAppointmentNotifications()
        {
            var pendingNotifications = new PendingPatientNotifications();
            var pendingCancelNotifications = new PendingPatientNotifications();
            // One query pass fills both containers: non-canceled changes go to
            // pendingNotifications and fresh cancellations go to pendingCancelNotifications.
            GetApptUpdatePatientNotificationAppointmentIds(pendingNotifications, pendingCancelNotifications);
            // Both the update lists and the cancel lists are empty only when nothing changed, so
            // all four have to be checked before returning.
            if (pendingNotifications.apptIdsForEmailNotification.Count == 0 && pendingNotifications.apptIdsForSMSNotification.Count == 0 &&
                pendingCancelNotifications.apptIdsForEmailNotification.Count == 0 && pendingCancelNotifications.apptIdsForSMSNotification.Count == 0) return;
            if (!RegistrationSuccessful) return;

            // The four lists are handled in turn, each item on its own. A failure in one list does
            // not stop the others, because every per-item send catches its own exceptions.
            ProcessApptUpdatePatientEmailNotifications(pendingNotifications);
            ProcessApptUpdatePatientSMSNotifications(pendingNotifications);
            ProcessCancelPatientEmailNotifications(pendingCancelNotifications);
            ProcessCancelPatientSMSNotifications(pendingCancelNotifications);
        }

        public void SendUpdatedParticipantNotifications()
        {
            var pendingNotifications = new PendingParticipantNotifications();
            // This query also saves date syncs and video-server resets for participants. That
            // happens before the registration check, so the changes are stored even when the step
            // then returns early.
            GetApptUpdateParticipantNotificationApptTeleParticipantIds(pendingNotifications);
            if (pendingNotifications.apptTeleParticipantsForEmailNotification.Count == 0 && pendingNotifications.apptTeleParticipantsForSMSNotification.Count == 0) return;
            if (!RegistrationSuccessful) return;

            ProcessUpdatedParticipantEmailNotifications(pendingNotifications);
            ProcessUpdatedParticipantSMSNotifications(pendingNotifications);
        }

        public void SendInitialParticipantAppointmentNotifications()
        {
            var pendingNotifications = new PendingParticipantNotifications();
            // The email and SMS lists come from two separate queries, so a participant can appear
            // in either list or in both.
            GetInitialParticipantNotificationApptTeleParticipantIds(pendingNotifications);
            if (pendingNotifications.apptTeleParticipantsForEmailNotification.Count == 0 && pendingNotifications.apptTeleParticipantsForSMSNotification.Count == 0) return;
            if (!RegistrationSuccessful) return;

            ProcessInitialParticipantEmailNotifications(pendingNotifications);
            ProcessInitialParticipantSMSNotifications(pendingNotifications);
        }

        public void SendUninvitedParticipantNotifications()
        {
            var pendingNotifications = new PendingParticipantNotifications();
            // This query can mark participants as done without sending anything, namely those who
            // never got an earlier notice. Those flags are saved before the registration check.
            GetUninvitedParticipantNotificationApptTeleParticipantIds(pendingNotifications);
            if (pendingNotifications.apptTeleParticipantsForEmailNotification.Count == 0 && pendingNotifications.apptTeleParticipantsForSMSNotification.Count == 0) return;
            if (!RegistrationSuccessful) return;

            ProcessUninvitedParticipantEmailNotifications(pendingNotifications);
            ProcessUninvitedParticipantSMSNotifications(pendingNotifications);
        }

        public void SendJoinRoomPatientAppointmentNotifications()
        {
            var pendingNotifications = new PendingPatientNotifications();
            // These lists require Sent status, so they leave out an appointment whose encounter
            // was reset by the update step earlier in this run.
            GetJoinRoomPatientNotificationAppointmentIds(pendingNotifications);
            if (pendingNotifications.apptIdsForEmailNotification.Count == 0 && pendingNotifications.apptIdsForSMSNotification.Count == 0) return;
            if (!RegistrationSuccessful) return;

            ProcessJoinRoomPatientEmailNotifications(pendingNotifications);
            ProcessJoinRoomPatientSMSNotifications(pendingNotifications);
        }

        public void SendJoinRoomParticipantAppointmentNotifications()
        {
            var pendingNotifications = new PendingParticipantNotifications();
            GetJoinRoomParticipantNotificationAppointmentIds(pendingNotifications);
            if (pendingNotifications.apptTeleParticipantsForEmailNotification.Count == 0 && pendingNotifications.apptTeleParticipantsForSMSNotification.Count == 0) return;
            if (!RegistrationSuccessful) return;

            ProcessJoinRoomParticipantEmailNotifications(pendingNotifications);
            ProcessJoinRoomParticipantSMSNotifications(pendingNotifications);
        }

        public void ProcessInitialPatientEmailNotifications(PendingPatientNotifications pendingNotifications)
        {
            // Each id is handled on its own. The send method catches and logs its own errors, so
            // one bad appointment does not stop the loop.
            foreach (var apptId in pendingNotifications.apptIdsForEmailNotification)
                SendInitialPatientEmailNotification(apptId);
        }

        public void ProcessApptUpdatePatientEmailNotifications(PendingPatientNotifications pendingNotifications)
        {
            foreach (var apptId in pendingNotifications.apptIdsForEmailNotification)
                SendApptUpdatePatientEmailNotification(apptId);
        }

        public void ProcessCancelPatientEmailNotifications(PendingPatientNotifications pendingNotifications)
        {
            // The cancel is pushed to the video service after each notice, whatever the notice
            // result. The cancel lists for email and SMS often share ids, so an appointment can be
            // canceled twice.
            foreach (var apptId in pendingNotifications.apptIdsForEmailNotification)
            {
                SendCancelPatientEmailNotification(apptId);
                SendCanceledAppointment(apptId);
            }
        }

        public void ProcessCancelPatientSMSNotifications(PendingPatientNotifications pendingNotifications)
        {
            foreach (var apptId in pendingNotifications.apptIdsForSMSNotification)
            {
                SendCancelPatientSMSNotification(apptId);
                SendCanceledAppointment(apptId);
            }
        }

        public void ProcessApptUpdatePatientSMSNotifications(PendingPatientNotifications pendingNotifications)
        {
            foreach (var apptId in pendingNotifications.apptIdsForSMSNotification)
                SendApptUpdatePatientSMSNotification(apptId);
        }

        public void SendCanceledAppointment(Guid apptId)
        {
            // The cancel result is not checked. Only exceptions are logged, and no status is
            // recorded.
            try
            {
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendCanceledAppointment"))
                {
                    var result = DralerexTelehealthService.SendTelehealthAppointmentCancel(oc, apptId);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to process cancel for AppointmentUid {apptId}", ex);
            }
        }
        public void ProcessInitialPatientSMSNotifications(PendingPatientNotifications pendingNotifications)
        {
            foreach (var apptId in pendingNotifications.apptIdsForSMSNotification)
                SendInitialPatientSMSNotification(apptId);
        }

        public void ProcessInitialParticipantSMSNotifications(PendingParticipantNotifications pendingNotifications)
        {
            // The email and SMS loops for the same participant run one after the other, each with
            // its own counter and flags. One channel can succeed while the other fails.
            foreach (var participantId in pendingNotifications.apptTeleParticipantsForSMSNotification)
                SendInitialParticipantSMSNotification(participantId);
        }

        public void ProcessUpdatedParticipantSMSNotifications(PendingParticipantNotifications pendingNotifications)
        {
            foreach (var participantId in pendingNotifications.apptTeleParticipantsForSMSNotification)
                SendUpdatedParticipantSMSNotification(participantId);
        }

        public void ProcessUninvitedParticipantSMSNotifications(PendingParticipantNotifications pendingNotifications)
        {
            foreach (var participantId in pendingNotifications.apptTeleParticipantsForSMSNotification)
                SendUninvitedParticipantSMSNotification(participantId);
        }

        public void ProcessInitialParticipantEmailNotifications(PendingParticipantNotifications pendingNotifications)
        {
            foreach (var participantId in pendingNotifications.apptTeleParticipantsForEmailNotification)
                SendInitialParticipantEmailNotification(participantId);
        }

        public void ProcessUpdatedParticipantEmailNotifications(PendingParticipantNotifications pendingNotifications)
        {
            foreach (var participantId in pendingNotifications.apptTeleParticipantsForEmailNotification)
                SendUpdatedParticipantEmailNotification(participantId);
        }

        public void ProcessUninvitedParticipantEmailNotifications(PendingParticipantNotifications pendingNotifications)
        {
            foreach (var participantId in pendingNotifications.apptTeleParticipantsForEmailNotification)
                SendUninvitedParticipantEmailNotification(participantId);
        }

        public void ProcessJoinRoomPatientEmailNotifications(PendingPatientNotifications pendingNotifications)
        {
            foreach (var apptId in pendingNotifications.apptIdsForEmailNotification)
                SendJoinRoomPatientEmailNotification(apptId);
        }

        public void ProcessJoinRoomParticipantEmailNotifications(PendingParticipantNotifications pendingNotifications)
        {
            foreach (var participantId in pendingNotifications.apptTeleParticipantsForEmailNotification)
                SendJoinRoomParticipantEmailNotification(participantId);
        }

        public void ProcessJoinRoomPatientSMSNotifications(PendingPatientNotifications pendingNotifications)
        {
            foreach (var apptId in pendingNotifications.apptIdsForSMSNotification)
                SendJoinRoomPatientSMSNotification(apptId);
        }

        public void ProcessJoinRoomParticipantSMSNotifications(PendingParticipantNotifications pendingNotifications)
        {
            foreach (var participantId in pendingNotifications.apptTeleParticipantsForSMSNotification)
                SendJoinRoomParticipantSMSNotification(participantId);
        }

        public void SendInitialPatientEmailNotification(Guid apptId)
        {
            try
            {
                // The attempt counter is bumped and saved before sending. An exception during the
                // send still uses up one of the attempts, so a send that keeps failing stops after
                // 3.
                UpdateInitialPatientEmailSendAttempts(apptId);
                // The counter was saved in its own context before this send context opens. A
                // failure inside this block therefore still leaves the try counted.
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendInitialPatientEmailNotification"))
                {
                    var result = DralerexTelehealthService.SendInitialPatientEmail(oc, apptId);
                    if (result.IsSuccess)
                    {
                        // The sent flag is saved in yet another context. From then on the initial
                        // email query no longer selects this appointment.
                        UpdateInitialPatientEmailSentSuccess(apptId);
                        WritePatientSentAudit(apptId, _auditNotificationMethodEmail, _auditDescriptionApptBooked);
                    }
                    else
                    {
                        // A failed email is only logged. Unlike SMS, no error text is stored on
                        // the appointment.
                        _logger.Instance().Error($"[Telehealth] Email send failed for AppointmentUid = {apptId}{Environment.NewLine}{result.GetErrorDescription()}");
                    }
                    // This runs whether or not the send succeeded, and only sets the baseline once
                    // the send is finished.
                    UpdateApptPatientEmailUpdateFieldsFromInitialSend(apptId);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the counter save, the send, the flag, the audit or the
                // baseline step ends up here. Saves made before it stay, so the counter still
                // records the try.
                _logger.Instance().Error($"[Telehealth] Failed to send email for AppointmentUid = {apptId}", ex);
            }
        }

        public void SendApptUpdatePatientEmailNotification(Guid apptId)
        {
            try
            {
                // Update emails count against TelehealthApptUpdateEmailSendAttempts.
                // UpdateApptUpdatePatientEmailFields resets that counter to 0 once the notice is
                // done or out of tries.
                UpdateApptUpdatePatientEmailSendAttempts(apptId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendApptUpdatePatientEmailNotification"))
                {
                    var result = DralerexTelehealthService.SendApptUpdatePatientEmail(oc, apptId);
                    if (result.IsSuccess)
                    {
                        // Update notices have no sent flag. Syncing the date column is what takes
                        // the appointment out of the update query.
                        UpdateApptUpdatePatientEmailSentSuccess(apptId);
                        WritePatientSentAudit(apptId, _auditNotificationMethodEmail, _auditDescriptionApptUpdated);
                    }
                    else
                    {
                        _logger.Instance().Error($"[Telehealth] Email send failed for AppointmentUid = {apptId}{Environment.NewLine}{result.GetErrorDescription()}");
                    }
                    // Passes the success flag, so a failed update email keeps the appointment
                    // pending for a retry.
                    UpdateApptUpdatePatientEmailFields(apptId, result.IsSuccess);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send email for AppointmentUid = {apptId}", ex);
            }
        }

        public void SendCancelPatientEmailNotification(Guid apptId)
        {
            try
            {
                // Cancel email shares the update attempt counter and the update LastModified
                // column with update emails.
                UpdateApptUpdatePatientEmailSendAttempts(apptId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendCancelPatientEmailNotification"))
                {
                    // Cancel emails reach this point only for appointments that are canceled now
                    // and whose snapshot still shows them as not canceled.
                    var result = DralerexTelehealthService.SendCancelPatientEmail(oc, apptId);
                    if (result.IsSuccess)
                    {
                        UpdateApptUpdatePatientEmailSentSuccess(apptId);
                        WritePatientSentAudit(apptId, _auditNotificationMethodEmail, _auditDescriptionApptCanceled);
                    }
                    else
                    {
                        _logger.Instance().Error($"[Telehealth] Email send failed for AppointmentUid = {apptId}{Environment.NewLine}{result.GetErrorDescription()}");
                    }
                    UpdateApptUpdatePatientEmailFields(apptId, result.IsSuccess);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send email for AppointmentUid = {apptId}", ex);
            }
        }

        public void SendCancelPatientSMSNotification(Guid apptId)
        {
            try
            {
                // Cancel and update SMS both add to TelehealthApptUpdateSMSSendAttempts and both
                // finish through UpdateApptPatientSMSUpdateFields, so they share one counter and
                // one snapshot.
                UpdateApptUpdatePatientSMSSendAttempts(apptId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendCancelPatientSMSNotification"))
                {
                    var result = DralerexTelehealthService.SendCancelPatientSMS(oc, apptId);
                    // The appointment is loaded after the send so the phone number in the audit
                    // entry matches what the service used.
                    var appt = oc.GetObjectFromTable<Appointment>(apptId);
                    if (result.IsSuccess)
                    {
                        // On success the audit destination is the phone number that the service
                        // resolves for the patient, not the default email text.
                        WritePatientSentAudit(apptId, _auditNotificationMethodSMS, _auditDescriptionApptCanceled, DralerexTelehealthService.GetPersonToPhoneNumber(appt.Patient.Person));
                    }
                    else
                    {
                        // On failure the helper stores the error text on the appointment and logs
                        // it. Update SMS has no sent flag, so only the snapshot step below can end
                        // the pending state.
                        UpdateUpdatedPatientSMSError(apptId, result.GetErrorDescription());
                    }
                    // Example: a first failure leaves the counter at 1 and the date unsynced, so
                    // the next run picks the appointment up again. After the third failure the
                    // counter is 3, and the snapshot, counter and date are all reset.
                    UpdateApptPatientSMSUpdateFields(apptId, result.IsSuccess);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send cancel SMS for AppointmentUid = {apptId}", ex);
            }
        }

        public void SendApptUpdatePatientSMSNotification(Guid apptId)
        {
            try
            {
                UpdateApptUpdatePatientSMSSendAttempts(apptId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendApptUpdatePatientSMSNotification"))
                {
                    // Same flow as the cancel SMS above, but with the update message and the
                    // "appointment updated" audit description.
                    var result = DralerexTelehealthService.SendApptUpdatePatientSMS(oc, apptId);
                    var appt = oc.GetObjectFromTable<Appointment>(apptId);
                    if (result.IsSuccess)
                    {
                        WritePatientSentAudit(apptId, _auditNotificationMethodSMS, _auditDescriptionApptUpdated, DralerexTelehealthService.GetPersonToPhoneNumber(appt.Patient.Person));
                    }
                    else
                    {
                        UpdateUpdatedPatientSMSError(apptId, result.GetErrorDescription());
                    }
                    UpdateApptPatientSMSUpdateFields(apptId, result.IsSuccess);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send patient SMS for AppointmentUid = {apptId}", ex);
            }
        }

        public void SendInitialParticipantEmailNotification(Guid participantId)
        {
            try
            {
                // Participant booking emails have their own counter, InitialEmailSendAttempts,
                // which the initial participant query requires to be below 3.
                UpdateInitialParticipantEmailSendAttempts(participantId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendInitialParticipantEmailNotification"))
                {
                    var result = DralerexTelehealthService.SendInitialParticipantEmail(oc, participantId);
                    if (result.IsSuccess)
                    {
                        // Saving InitialEmailSent removes the participant from the initial email
                        // query. The baseline step below checks this same flag.
                        UpdateInitialParticipantEmailSentSuccess(participantId);
                        WriteParticipantSentAudit(participantId, _auditNotificationMethodEmail, _auditDescriptionApptBooked);
                    }
                    else
                    {
                        _logger.Instance().Error($"[Telehealth] Email send failed for AppointmentTelehealthParticipantUid = {participantId}{Environment.NewLine}{result.GetErrorDescription()}");
                    }
                    // Sets the participant's update baseline once the invite is sent or out of
                    // tries. Without it, the booking itself would look like an edit to the
                    // participant update query.
                    UpdateApptParticipantEmailUpdateFieldsFromInitialSend(participantId);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send email for AppointmentTelehealthParticipantUid = {participantId}", ex);
            }
        }

        public void SendUpdatedParticipantEmailNotification(Guid participantId)
        {
            try
            {
                // Counts against ApptUpdateEmailSendAttempts. UpdateApptEmailUpdateFields reads
                // this counter afterwards to decide whether the retrying is over.
                UpdateUpdatedParticipantEmailSendAttempts(participantId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendUpdatedParticipantEmailNotification"))
                {
                    var result = DralerexTelehealthService.SendUpdatedParticipantEmail(oc, participantId);
                    // There is no sent flag for participant update emails. Completion is tracked
                    // only through ApptUpdateEmailLastModifiedDate, set in
                    // UpdateApptEmailUpdateFields.
                    if (result.IsSuccess)
                    {
                        WriteParticipantSentAudit(participantId, _auditNotificationMethodEmail, _auditDescriptionApptUpdated);
                    }
                    else
                    {
                        _logger.Instance().Error($"[Telehealth] Email send failed for AppointmentTelehealthParticipantUid = {participantId}{Environment.NewLine}{result.GetErrorDescription()}");
                    }
                    // Participant counterpart of the patient snapshot step. A success, or a third
                    // try, copies the appointment's date and writes a new snapshot.
                    UpdateApptEmailUpdateFields(participantId, result.IsSuccess);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send email for AppointmentTelehealthParticipantUid = {participantId}", ex);
            }
        }

        /// <summary>
        /// The snapshot is refreshed and the counter cleared only after a success or after the
        /// attempts run out. Otherwise the appointment stays pending and is retried, up to
        /// _maxEmailSendAttempts (3) tries.
        /// </summary>
        public void UpdateApptUpdatePatientEmailFields(Guid apptId, bool successfulSend = false)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptUpdatePatientEmailFields"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                // Example: a failed send with the counter at 2 changes nothing, so the next run
                // retries. A failed send with the counter at 3, or any successful send, refreshes
                // the snapshot, clears the counter and syncs the date.
                if (successfulSend || appt.TelehealthApptUpdateEmailSendAttempts >= _maxEmailSendAttempts)
                {
                    // The new snapshot becomes the baseline for later IsStartTimeChange and
                    // IsCancelChange checks and for the equality test in
                    // UpdateAppointmentPatientUsingChanges.
                    appt.TelehealthApptUpdateEmailDetails = AppointmentFieldsToXML(appt).ToString();
                    appt.TelehealthApptUpdateEmailSendAttempts = 0;
                    // Saved before the stored procedure runs, because the procedure works through
                    // a separate context.
                    oc.SaveChanges();
                    // The stored procedure copies LastModifiedDate into the named column, which
                    // takes the appointment out of the pending set.
                    SyncAppointmentLastModifiedDate("TelehealthApptUpdateEmailLastModifiedDate", apptId);
                }
            }
        }

        /// <summary>
        /// Same success-or-exhausted rule for a participant. Here the date is copied directly
        /// instead of through the stored procedure.
        /// </summary>
        public void UpdateApptEmailUpdateFields(Guid participantId, bool successfulSend = false)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptEmailUpdateFields"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                if (successfulSend || participant.ApptUpdateEmailSendAttempts >= _maxEmailSendAttempts)
                {
                    // The participant row keeps its own copy of the date. The participant update
                    // query compares that copy with Appointment.LastModifiedDate.
                    participant.ApptUpdateEmailLastModifiedDate = participant.Appointment.LastModifiedDate;
                    participant.ApptUpdateEmailDetails = AppointmentFieldsToXML(participant.Appointment).ToString();
                    participant.ApptUpdateEmailSendAttempts = 0;
                    oc.SaveChanges();
                }
            }
        }

        /// <summary>
        /// SMS counterpart of UpdateApptEmailUpdateFields for participants, used after an update
        /// SMS. It applies the same rule with ApptUpdateSMSSendAttempts and _maxSMSSendAttempts.
        /// </summary>
        public void UpdateApptSMSUpdateFields(Guid participantId, bool successfulSend = false)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptSMSUpdateFields"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                if (successfulSend || participant.ApptUpdateSMSSendAttempts >= _maxSMSSendAttempts)
                {
                    participant.ApptUpdateSMSLastModifiedDate = participant.Appointment.LastModifiedDate;
                    participant.ApptUpdateSMSDetails = AppointmentFieldsToXML(participant.Appointment).ToString();
                    participant.ApptUpdateSMSSendAttempts = 0;
                    oc.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Patient SMS counterpart of UpdateApptUpdatePatientEmailFields, called after both update
        /// and cancel SMS.
        /// </summary>
        public void UpdateApptPatientSMSUpdateFields(Guid apptId, bool successfulSend = false)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptPatientSMSUpdateFields"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                if (successfulSend || appt.TelehealthApptUpdateSMSSendAttempts >= _maxSMSSendAttempts)
                {
                    appt.TelehealthApptUpdateSMSDetails = AppointmentFieldsToXML(appt).ToString();
                    appt.TelehealthApptUpdateSMSSendAttempts = 0;
                    oc.SaveChanges();
                    SyncAppointmentLastModifiedDate("TelehealthApptUpdateSMSLastModifiedDate", apptId);
                }
            }
        }

        /// <summary>
        /// Once the initial email has been sent or has run out of attempts, the update baseline is
        /// taken from the current fields. That way the booking itself never also triggers an update
        /// email.
        /// </summary>
        public void UpdateApptPatientEmailUpdateFieldsFromInitialSend(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptEmailUpdateFieldsFromInitialSend"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                // Example: the first booking email fails, so TelehealthInitialEmailSent is false,
                // the counter is 1 and nothing is written. After the third failure the counter is
                // 3 and the baseline is set anyway.
                if (appt.TelehealthInitialEmailSent || appt.TelehealthInitialEmailSendAttempts >= _maxEmailSendAttempts)
                {
                    appt.TelehealthApptUpdateEmailDetails = AppointmentFieldsToXML(appt).ToString();
                    appt.TelehealthApptUpdateEmailSendAttempts = 0;
                    oc.SaveChanges();
                    SyncAppointmentLastModifiedDate("TelehealthApptUpdateEmailLastModifiedDate", apptId);
                }
            }
        }
        /// <summary>
        /// SMS counterpart: the update baseline is set as soon as the initial SMS is finished,
        /// whether it succeeded or failed.
        /// </summary>
        public void UpdateApptPatientSMSUpdateFieldsFromInitialSend(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptPatientSMSUpdateFieldsFromInitialSend"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                // Example: a successful first SMS has already set TelehealthInitialSMSSent before
                // this runs, so the baseline is written after the first try.
                if (appt.TelehealthInitialSMSSent || appt.TelehealthInitialSMSSendAttempts >= _maxSMSSendAttempts)
                {
                    appt.TelehealthApptUpdateSMSDetails = AppointmentFieldsToXML(appt).ToString();
                    appt.TelehealthApptUpdateSMSSendAttempts = 0;
                    oc.SaveChanges();
                    SyncAppointmentLastModifiedDate("TelehealthApptUpdateSMSLastModifiedDate", apptId);
                }
            }
        }

        /// <summary>
        /// Participant counterpart for email. It sets the update baseline so the initial invite is
        /// not followed by an update email.
        /// </summary>
        public void UpdateApptParticipantEmailUpdateFieldsFromInitialSend(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptEmailUpdateFieldsFromInitialSend"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                // The date is copied in memory and saved with the snapshot. The participant path
                // does not use the stored procedure.
                if (participant.InitialEmailSent || participant.InitialEmailSendAttempts >= _maxEmailSendAttempts)
                {
                    participant.ApptUpdateEmailLastModifiedDate = participant.Appointment.LastModifiedDate;
                    participant.ApptUpdateEmailDetails = AppointmentFieldsToXML(participant.Appointment).ToString();
                    participant.ApptUpdateEmailSendAttempts = 0;
                    oc.SaveChanges();
                }
            }
        }

        /// <summary>
        /// SMS counterpart for participants. Once the booking SMS is sent or has used its tries,
        /// the update baseline is taken, so the invite is not followed by an update SMS.
        /// </summary>
        public void UpdateApptParticipantSMSUpdateFieldsFromInitialSend(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptSMSUpdateFields"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                if (participant.InitialSMSSent || participant.InitialSMSSendAttempts >= _maxSMSSendAttempts)
                {
                    participant.ApptUpdateSMSLastModifiedDate = participant.Appointment.LastModifiedDate;
                    participant.ApptUpdateSMSDetails = AppointmentFieldsToXML(participant.Appointment).ToString();
                    participant.ApptUpdateSMSSendAttempts = 0;
                    oc.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Uninvite emails set no baseline and no date. Completion is marked only by
        /// UninvitedEmailSent, and the uninvite notice query also stops after the third try.
        /// </summary>
        public void SendUninvitedParticipantEmailNotification(Guid participantId)
        {
            try
            {
                UpdateUninvitedParticipantEmailSendAttempts(participantId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendUninvitedParticipantEmailNotification"))
                {
                    var result = DralerexTelehealthService.SendUninvitedParticipantEmail(oc, participantId);
                    if (result.IsSuccess)
                    {
                        UpdateUninvitedParticipantEmailSentSuccess(participantId);
                        WriteParticipantSentAudit(participantId, _auditNotificationMethodEmail, _auditDescriptionUninvited);
                    }
                    else
                    {
                        _logger.Instance().Error($"[Telehealth] Email send failed for AppointmentTelehealthParticipantUid = {participantId}{Environment.NewLine}{result.GetErrorDescription()}");
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send email for AppointmentTelehealthParticipantUid = {participantId}", ex);
            }
        }

        /// <summary>
        /// Same order as the email path, except that a failure stores the error text on the
        /// appointment through UpdateInitialPatientSMSError.
        /// </summary>
        public void SendInitialPatientSMSNotification(Guid apptId)
        {
            try
            {
                UpdateInitialPatientSMSSendAttempts(apptId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendInitialPatientSMSNotification"))
                {
                    var result = DralerexTelehealthService.SendInitialPatientSMS(oc, apptId);
                    var appt = oc.GetObjectFromTable<Appointment>(apptId);
                    if (result.IsSuccess)
                    {
                        UpdateInitialPatientSMSSentSuccess(apptId);
                        WritePatientSentAudit(apptId, _auditNotificationMethodSMS, _auditDescriptionApptBooked, DralerexTelehealthService.GetPersonToPhoneNumber(appt.Patient.Person));
                    }
                    else
                    {
                        // The error is stored and logged inside the helper. The counter saved
                        // earlier decides whether the next run tries again.
                        UpdateInitialPatientSMSError(apptId, result.GetErrorDescription());
                    }
                    UpdateApptPatientSMSUpdateFieldsFromInitialSend(apptId);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send SMS for AppointmentUid = {apptId}", ex);
            }
        }

        public void SendInitialParticipantSMSNotification(Guid participantId)
        {
            try
            {
                // Counts against InitialSMSSendAttempts, which the participant booking query
                // requires to be below _maxSMSSendAttempts.
                UpdateInitialParticipantSMSSendAttempts(participantId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendInitialParticipantSMSNotification"))
                {
                    var result = DralerexTelehealthService.SendInitialParticipantSMS(oc, participantId);
                    // The participant is loaded after the send, in the same context, so the audit
                    // entry can give the phone number of the person it points to.
                    var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                    if (result.IsSuccess)
                    {
                        UpdateInitialParticipantSMSSentSuccess(participantId);
                        WriteParticipantSentAudit(participantId, _auditNotificationMethodSMS, _auditDescriptionApptBooked, DralerexTelehealthService.GetPersonToPhoneNumber(participant.Participant));
                    }
                    else
                    {
                        // Stores the text in InitialSMSSendError and logs it. The participant
                        // stays pending until it succeeds or has used its tries.
                        UpdateInitialParticipantSMSError(participantId, result.GetErrorDescription());
                    }
                    UpdateApptParticipantSMSUpdateFieldsFromInitialSend(participantId);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send SMS for AppointmentTelehealthParticipantUid = {participantId}", ex);
            }
        }

        public void SendUpdatedParticipantSMSNotification(Guid participantId)
        {
            try
            {
                // Counts against ApptUpdateSMSSendAttempts, which UpdateApptSMSUpdateFields
                // compares with _maxSMSSendAttempts below.
                UpdateUpdatedParticipantSMSSendAttempts(participantId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendUpdatedParticipantSMSNotification"))
                {
                    var result = DralerexTelehealthService.SendUpdatedParticipantSMS(oc, participantId);
                    var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                    if (result.IsSuccess)
                    {
                        WriteParticipantSentAudit(participantId, _auditNotificationMethodSMS, _auditDescriptionApptUpdated, DralerexTelehealthService.GetPersonToPhoneNumber(participant.Participant));
                    }
                    else
                    {
                        UpdateUpdatedParticipantSMSError(participantId, result.GetErrorDescription());
                    }
                    // Ends the pending state on success, or once three tries are used. Otherwise
                    // the participant's date stays behind and the next run sends again.
                    UpdateApptSMSUpdateFields(participantId, result.IsSuccess);
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send SMS for AppointmentTelehealthParticipantUid = {participantId}", ex);
            }
        }

        public void SendUninvitedParticipantSMSNotification(Guid participantId)
        {
            try
            {
                // Counts against UninvitedSMSSendAttempts. The uninvite notice query stops
                // selecting the participant at 3 tries.
                UpdateUninvitedParticipantSMSSendAttempts(participantId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendUninvitedParticipantSMSNotification"))
                {
                    var result = DralerexTelehealthService.SendUninvitedParticipantSMS(oc, participantId);
                    var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                    if (result.IsSuccess)
                    {
                        // No update baseline is written for uninvites. UninvitedSMSSent alone
                        // takes the participant out of the uninvite SMS query.
                        UpdateUninvitedParticipantSMSSentSuccess(participantId);
                        WriteParticipantSentAudit(participantId, _auditNotificationMethodSMS, _auditDescriptionUninvited, DralerexTelehealthService.GetPersonToPhoneNumber(participant.Participant));
                    }
                    else
                    {
                        UpdateUninvitedParticipantSMSError(participantId, result.GetErrorDescription());
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send SMS for AppointmentTelehealthParticipantUid = {participantId}", ex);
            }
        }

        /// <summary>
        /// Join-room notices set no update baseline. The update steps clear their flags and
        /// counters when the start time changes, and that makes the link go out again.
        /// </summary>
        public void SendJoinRoomPatientEmailNotification(Guid apptId)
        {
            try
            {
                UpdateJoinRoomPatientEmailSendAttempts(apptId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendPatientJoinRoomEmailNotification"))
                {
                    var result = DralerexTelehealthService.SendJoinRoomPatientEmail(oc, apptId);
                    if (result.IsSuccess)
                    {
                        // Saving TelehealthJoinRoomEmailSent removes the appointment from the
                        // join-room email query until a start time change resets it.
                        UpdateJoinRoomPatientEmailSentSuccess(apptId);
                        WritePatientSentAudit(apptId, _auditNotificationMethodEmail, _auditDescriptionJoinRoom);
                    }
                    else
                    {
                        _logger.Instance().Error($"[Telehealth] Email send failed for AppointmentUid = {apptId}{Environment.NewLine}{result.GetErrorDescription()}");
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send email for AppointmentUid = {apptId}", ex);
            }
        }

        public void SendJoinRoomParticipantEmailNotification(Guid participantId)
        {
            try
            {
                UpdateJoinRoomParticipantEmailSendAttempts(participantId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendParticipantJoinRoomEmailNotification"))
                {
                    var result = DralerexTelehealthService.SendJoinRoomParticipantEmail(oc, participantId);
                    if (result.IsSuccess)
                    {
                        // JoinRoomEmailSent stays true until UpdateParticipantsUsingChanges clears
                        // it after a start time change.
                        UpdateJoinRoomParticipantEmailSentSuccess(participantId);
                        WriteParticipantSentAudit(participantId, _auditNotificationMethodEmail, _auditDescriptionJoinRoom);
                    }
                    else
                    {
                        _logger.Instance().Error($"[Telehealth] Email send failed for AppointmentTelehealthParticipantUid = {participantId}{Environment.NewLine}{result.GetErrorDescription()}");
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send email for AppointmentTelehealthParticipantUid = {participantId}", ex);
            }
        }

        public void SendJoinRoomPatientSMSNotification(Guid apptId)
        {
            try
            {
                // Counts against TelehealthJoinRoomSMSSendAttempts, which is reset to 0 together
                // with the sent flag after a start time or un-cancel change.
                UpdateJoinRoomPatientSMSSendAttempts(apptId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendJoinRoomPatientSMSNotification"))
                {
                    var result = DralerexTelehealthService.SendJoinRoomPatientSMS(oc, apptId);
                    var appt = oc.GetObjectFromTable<Appointment>(apptId);
                    if (result.IsSuccess)
                    {
                        UpdateJoinRoomPatientSMSSentSuccess(apptId);
                        WritePatientSentAudit(apptId, _auditNotificationMethodSMS, _auditDescriptionJoinRoom, DralerexTelehealthService.GetPersonToPhoneNumber(appt.Patient.Person));
                    }
                    else
                    {
                        UpdateJoinRoomPatientSMSError(apptId, result.GetErrorDescription());
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send SMS for AppointmentUid = {apptId}", ex);
            }
        }

        public void SendJoinRoomParticipantSMSNotification(Guid participantId)
        {
            try
            {
                // Counts against JoinRoomSMSSendAttempts. The join-room participant query requires
                // it to be below _maxSMSSendAttempts.
                UpdateJoinRoomParticipantSMSSendAttempts(participantId);
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendJoinRoomParticipantSMSNotification"))
                {
                    var result = DralerexTelehealthService.SendJoinRoomParticipantSMS(oc, participantId);
                    var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                    if (result.IsSuccess)
                    {
                        UpdateJoinRoomParticipantSMSSentSuccess(participantId);
                        WriteParticipantSentAudit(participantId, _auditNotificationMethodSMS, _auditDescriptionJoinRoom, DralerexTelehealthService.GetPersonToPhoneNumber(participant.Participant));
                    }
                    else
                    {
                        UpdateJoinRoomParticipantSMSError(participantId, result.GetErrorDescription());
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error($"[Telehealth] Failed to send SMS for AppointmentTelehealthParticipantUid = {participantId}", ex);
            }
        }

        /// <summary>
        /// Each success helper reloads the row by id in its own context and saves a single flag.
        /// That flag is what removes the row from the matching query.
        /// </summary>
        public void UpdateInitialPatientEmailSentSuccess(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialPatientEmailSentSuccess"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthInitialEmailSent = true;
                oc.SaveChanges();
            }
        }

        /// <summary>
        /// Update and cancel emails both end here. The stored procedure moves the update date
        /// column forward, so the update query's date comparison stops matching.
        /// </summary>
        public void UpdateApptUpdatePatientEmailSentSuccess(Guid apptId)
        {
            SyncAppointmentLastModifiedDate("TelehealthApptUpdateEmailLastModifiedDate", apptId);
        }

        public void UpdateInitialParticipantEmailSentSuccess(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialParticipantEmailSentSuccess"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.InitialEmailSent = true;
                oc.SaveChanges();
            }
        }

        public void UpdateUninvitedParticipantEmailSentSuccess(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateUninvitedParticipantEmailSentSuccess"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.UninvitedEmailSent = true;
                oc.SaveChanges();
            }
        }

        public void UpdateInitialPatientSMSSentSuccess(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialPatientSMSSentSuccess"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthInitialSMSSent = true;
                oc.SaveChanges();
            }
        }

        public void UpdateInitialParticipantSMSSentSuccess(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialSMSSentSuccess"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.InitialSMSSent = true;
                oc.SaveChanges();
            }
        }

        public void UpdateUninvitedParticipantSMSSentSuccess(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialSMSSentSuccess"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.UninvitedSMSSent = true;
                oc.SaveChanges();
            }
        }

        /// <summary>
        /// The error helpers overwrite the stored text on each failure, so only the latest error is
        /// kept, and they log it together with the id.
        /// </summary>
        public void UpdateInitialPatientSMSError(Guid apptId, string error)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialPatientSMSError"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthInitialSMSError = error;
                oc.SaveChanges();
                _logger.Instance().Error($"[Telehealth] SMS send failed for AppointmentUid = {apptId}{Environment.NewLine}{error}");
            }
        }

        public void UpdateInitialParticipantSMSError(Guid participantId, string error)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialParticipantSMSError"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.InitialSMSSendError = error;
                oc.SaveChanges();
                _logger.Instance().Error($"[Telehealth] SMS send failed for AppointmentTelehealthParticipantUid = {participantId}{Environment.NewLine}{error}");
            }
        }

        public void UpdateUpdatedParticipantSMSError(Guid participantId, string error)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateUpdatedParticipantSMSError"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.ApptUpdateSMSSendError = error;
                oc.SaveChanges();
                _logger.Instance().Error($"[Telehealth] SMS send failed for AppointmentTelehealthParticipantUid = {participantId}{Environment.NewLine}{error}");
            }
        }

        public void UpdateUpdatedPatientSMSError(Guid apptId, string error)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateUpdatedPatientSMSError"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthApptUpdateSMSSendError = error;
                oc.SaveChanges();
                _logger.Instance().Error($"[Telehealth] Patient SMS send failed for AppointmentUid = {apptId}{Environment.NewLine}{error}");
            }
        }

        public void UpdateUninvitedParticipantSMSError(Guid participantId, string error)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateUninvitedParticipantSMSError"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.UninvitedSMSSendError = error;
                oc.SaveChanges();
                _logger.Instance().Error($"[Telehealth] SMS send failed for AppointmentTelehealthParticipantUid = {participantId}{Environment.NewLine}{error}");
            }
        }

        public void UpdateJoinRoomPatientSMSError(Guid apptId, string error)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateJoinRoomPatientSMSError"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthJoinRoomSMSError = error;
                oc.SaveChanges();
                _logger.Instance().Error($"[Telehealth] SMS send failed for AppointmentUid = {apptId}{Environment.NewLine}{error}");
            }
        }

        public void UpdateJoinRoomParticipantSMSError(Guid participantId, string error)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateJoinRoomParticipantSMSError"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.JoinRoomSMSSendError = error;
                oc.SaveChanges();
                _logger.Instance().Error($"[Telehealth] SMS send failed for AppointmentTelehealthParticipantUid = {participantId}{Environment.NewLine}{error}");
            }
        }

        public void UpdateJoinRoomPatientEmailSentSuccess(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateJoinRoomPatientEmailSentSuccess"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthJoinRoomEmailSent = true;
                oc.SaveChanges();
            }
        }

        public void UpdateJoinRoomParticipantEmailSentSuccess(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateJoinRoomParticipantEmailSentSuccess"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.JoinRoomEmailSent = true;
                oc.SaveChanges();
            }
        }

        public void UpdateJoinRoomPatientSMSSentSuccess(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateJoinRoomPatientSMSSentSuccess"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthJoinRoomSMSSent = true;
                oc.SaveChanges();
            }
        }

        public void UpdateJoinRoomParticipantSMSSentSuccess(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateJoinRoomParticipantSMSSentSuccess"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.JoinRoomSMSSent = true;
                oc.SaveChanges();
            }
        }

        /// <summary>
        /// The counter helpers only add one and save. They set no upper bound; the queries and the
        /// Update*Fields methods compare the counter with the limit.
        /// </summary>
        public void UpdateInitialPatientEmailSendAttempts(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialPatientEmailSendAttempts"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthInitialEmailSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateApptUpdatePatientEmailSendAttempts(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptUpdatePatientEmailSendAttempts"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthApptUpdateEmailSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateApptUpdatePatientSMSSendAttempts(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateApptUpdatePatientSMSSendAttempts"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthApptUpdateSMSSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateInitialParticipantEmailSendAttempts(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialParticipantEmailSendAttempts"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.InitialEmailSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateUpdatedParticipantEmailSendAttempts(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateUpdatedParticipantEmailSendAttempts"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.ApptUpdateEmailSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateUninvitedParticipantEmailSendAttempts(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateUninvitedParticipantEmailSendAttempts"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.UninvitedEmailSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateInitialPatientSMSSendAttempts(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialPatientSMSSendAttempts"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthInitialSMSSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateInitialParticipantSMSSendAttempts(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateInitialParticipantSMSSendAttempts"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.InitialSMSSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateUpdatedParticipantSMSSendAttempts(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateUpdatedParticipantSMSSendAttempts"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.ApptUpdateSMSSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateUninvitedParticipantSMSSendAttempts(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateUninvitedParticipantSMSSendAttempts"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.UninvitedSMSSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateJoinRoomPatientEmailSendAttempts(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdatePatientJoinRoomEmailSendAttempts"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthJoinRoomEmailSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateJoinRoomParticipantEmailSendAttempts(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateParticipantJoinRoomEmailSendAttempts"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.JoinRoomEmailSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateJoinRoomPatientSMSSendAttempts(Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateJoinRoomPatientSMSSendAttempts"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                appt.TelehealthJoinRoomSMSSendAttempts++;
                oc.SaveChanges();
            }
        }

        public void UpdateJoinRoomParticipantSMSSendAttempts(Guid participantId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateJoinRoomParticipantSMSSendAttempts"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                participant.JoinRoomSMSSendAttempts++;
                oc.SaveChanges();
            }
        }

        public bool CheckLicense()
        {
            // Uses DBContext.GetObjectContext directly instead of GetDefaultObjectContext, as the
            // audit writers also do.
            using (var oc = _dbContext.DBContext.GetObjectContext("DralerexTelehealthJob.CheckLicense"))
            {
                return dralerexTelehealthConfigService.IsTelehealthLicensed(oc);
            }
        }

        /// <summary>
        /// This wrapping context is not passed on. Each appointment opens its own context in
        /// SendAppointmentEncounterPatient.
        /// </summary>
        public void SendEncountersForAppointments()
        {
            using (_dbContext.GetDefaultObjectContext("TelehealthJob.SendEncountersForAppointments"))
            {
                // An empty list returns before RegistrationSuccessful is read, so an idle run
                // makes no call to the telehealth service.
                var appointmentIds = GetEncountersToSendAppointmentIds();
                if (appointmentIds.Count == 0) return;
                if (!RegistrationSuccessful) return;

                foreach (var apptId in appointmentIds)
                    SendAppointmentEncounterPatient(apptId);
            }
        }

        public void SendUninvitedParticipants()
        {
            using (_dbContext.GetDefaultObjectContext("TelehealthJob.SendUninvitedParticipants"))
            {
                // The three uninvite queries have already saved their flag changes at this point.
                // Participants that never reached the server are therefore settled even if
                // registration then fails.
                var participantIds = GetUninvitedParticipantsToSendIds();
                if (participantIds.Count == 0) return;
                if (!RegistrationSuccessful) return;

                foreach (var participantId in participantIds)
                    SendUninvitedEncounterParticipant(participantId);
            }
        }

        public void SendEncounterParticipantsForAppointments()
        {
            using (_dbContext.GetDefaultObjectContext("TelehealthJob.SendEncounterParticipantsForAppointments"))
            {
                // The ids are participant ids, as returned by GetEncounterParticipantsToAddIds,
                // despite the name of the list.
                var appointmentIds = GetEncounterParticipantsToAddIds();
                if (appointmentIds.Count == 0) return;
                if (!RegistrationSuccessful) return;

                foreach (var participantId in appointmentIds)
                    SendAppointmentEncounterParticipant(participantId);
            }
        }

        /// <summary>
        /// A failure here marks the appointment with TransmissionError, so the encounter query
        /// picks it up again on the next run while it is inside the window.
        /// </summary>
        public void SendAppointmentEncounterPatient(Guid apptId)
        {
            try
            {
                // use a new object context for each appt
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.HandleAppointment"))
                {
                    // The send and the status update share one context. The status and URLs
                    // written by UpdateAppointmentStatus are saved only by the SaveChanges below.
                    var result = DralerexTelehealthService.SendTelehealthAppointment(oc, apptId);

                    UpdateAppointmentStatus(oc, apptId, result);

                    oc.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Opens a separate context, because the one used for the send has already been
                // disposed when the catch runs.
                SetAppointmentPatientTransmissionError(apptId, ex);
                _logger.Instance().Error($"[Telehealth] Failed to process AppointmentUid {apptId}", ex);
            }
        }

        public void SendAppointmentEncounterParticipant(Guid participantId)
        {
            try
            {
                // use a new object context for each appt
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendAppointmentEncounterParticipant"))
                {
                    var result = DralerexTelehealthService.SendTelehealthAppointmentParticipant(oc, participantId);

                    // Works in this context and does not save. The SaveChanges that follows
                    // persists SentToVideoServer and JoinRoomURL.
                    UpdateAppointmentParticipantStatus(oc, participantId, result);

                    oc.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // A participant failure is only logged; no column is written. SentToVideoServer
                // stays false, so the next run inside the window tries again.
                LogAppointmentParticipantTransmissionError(participantId, ex);
                _logger.Instance().Error($"[Telehealth] Failed to process AppointmentTeleheathParticipantUid {participantId}", ex);
            }
        }

        public void SendUninvitedEncounterParticipant(Guid participantId)
        {
            try
            {
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendUninvitedEncounterParticipant"))
                {
                    var result = DralerexTelehealthService.SendTelehealthAppointmentParticipantUninvited(oc, participantId);
                                    
                    // On success this sets UninvitedSentToVideoServer, which takes the participant
                    // out of all three uninvite queries.
                    UpdateAppointmentParticipantStatusUninvited(oc, participantId, result);

                    oc.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                LogAppointmentParticipantTransmissionError(participantId, ex);
                _logger.Instance().Error($"[Telehealth] Failed to process uninvite for AppointmentTeleheathParticipantUid {participantId}", ex);
            }
        }

        /// <summary>
        /// Best effort: a failure to record the error must not hide the original exception, which
        /// the caller logs next.
        /// </summary>
        public void SetAppointmentPatientTransmissionError(Guid apptId, Exception ex)
        {
            // Best effort
            try
            {
                using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SetAppointmentPatientTransmissionError"))
                {
                    var appt = oc.GetObjectFromTable<Appointment>(apptId);
                    // The text is the status prefix followed by the full exception, stored in the
                    // status field itself and not in TelehealthTransmissionStatusError.
                    appt.TelehealthStatus = TelehealthTransmissionStatus.UnknownError + ": " + ex.ToString();
                    oc.SaveChanges();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs only and changes no row, unlike SetAppointmentPatientTransmissionError for
        /// appointments.
        /// </summary>
        public void LogAppointmentParticipantTransmissionError(Guid participantId, Exception ex)
        {
            _logger.Instance().Error($"[Telehealth] Transmission Error sending to video server. AppointmentTeleheathParticipantUid = {participantId}. Exception = {ex}");
        }

        /// <summary>
        /// Works in the caller's context and does not save; SendAppointmentEncounterPatient saves
        /// afterwards. Any status other than Sent leaves the appointment in the encounter query for
        /// another try.
        /// </summary>
        public void UpdateAppointmentStatus(ObjectContext oc, Guid apptId, CommandResult<string> result)
        {
            var appt = oc.GetObjectFromTable<Appointment>(apptId);
            if (result.IsSuccess)
            {
                // Set before the response is parsed. If parsing throws, the exception leaves this
                // method and the caller's SaveChanges is skipped.
                appt.TelehealthTransmissionStatus = TelehealthTransmissionStatus.SentToTelehealthServer;
                // A success result has to carry JSON for AddEncounterWithParticipantResultDto.
                // Otherwise deserialization throws, and the outer catch records a transmission
                // error.
                var responseObj = JsonConvert.DeserializeObject<AddEncounterWithParticipantResultDto>(result.Result);
                // Both URLs come straight from the response. UpdateAppointmentPatientUsingChanges
                // clears them again after a start time change or an un-cancel.
                appt.TelehealthExternalUrl = responseObj.ExternalUrl;
                appt.TelehealthInternalUrl = responseObj.InternalUrl;
            }
            else
            {
                // Results that start with "Validation Error" are kept apart from transport errors.
                // Both states keep the appointment out of Sent, so it is retried.
                if (result.Result != null && result.Result.StartsWith("Validation Error"))
                {
                    // Example: a result of "Validation Error: no email" sets ValidationError and
                    // stores the whole text.
                    appt.TelehealthTransmissionStatus = TelehealthTransmissionStatus.ValidationError;
                    appt.TelehealthTransmissionStatusError = result.Result;
                }
                else if (result.ValidationResult != null && result.ValidationResult.Errors.Count() != 0)
                {
                    // Example: a failure with no text but with two validation errors stores only
                    // the first error's message.
                    appt.TelehealthTransmissionStatus = TelehealthTransmissionStatus.UnknownError;
                    appt.TelehealthTransmissionStatusError = result.ValidationResult.Errors[0].ErrorMessage;
                }
                else
                {
                    appt.TelehealthTransmissionStatus = TelehealthTransmissionStatus.UnknownError;
                    // Any other failure stores the raw result text, which may be null.
                    appt.TelehealthTransmissionStatusError = result.Result;
                }
            }
        }

        /// <summary>
        /// Unlike appointments, a failed participant send changes no stored state.
        /// SentToVideoServer stays false, so the participant is retried on each run and the failure
        /// is only logged.
        /// </summary>
        public void UpdateAppointmentParticipantStatus(ObjectContext oc, Guid participantId, CommandResult<string> result)
        {
            var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
            if (result.IsSuccess)
            {
                participant.SentToVideoServer = true;
                // The response's ExternalUrl becomes the participant's JoinRoomURL. It is cleared
                // again after a start time change.
                var responseObj = JsonConvert.DeserializeObject<AddParticipantToExistingEncounterResponse>(result.Result);
                participant.JoinRoomURL = responseObj.ExternalUrl;
            }
            else
            {
                if (result.Result != null && result.Result.StartsWith("Validation Error"))
                {
                    _logger.Instance().Error($"[Telehealth] Validation Error sending to video server. AppointmentTeleheathParticipantUid = {participantId}. Result = {result.Result}");
                }
                else if (result.ValidationResult != null && result.ValidationResult.Errors.Count() != 0)
                {
                    _logger.Instance().Error($"[Telehealth] Unknown Error sending to video server. AppointmentTeleheathParticipantUid = {participantId}. ErrorMessage = {result.ValidationResult.Errors[0].ErrorMessage}");
                }
                else
                {
                    _logger.Instance().Error($"[Telehealth] Unknown Error sending to video server. AppointmentTeleheathParticipantUid = {participantId}. Error result = {result.Result}");
                }
            }
        }

        /// <summary>
        /// Only a success sets UninvitedSentToVideoServer. A failure leaves the flag false, so the
        /// uninvite queries return the participant again.
        /// </summary>
        public void UpdateAppointmentParticipantStatusUninvited(ObjectContext oc, Guid participantId, CommandResult<string> result)
        {
            // Only UninvitedSentToVideoServer is set here; the caller saves it. A failure only
            // writes one of the three log messages.
            var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
            if (result.IsSuccess)
            {
                participant.UninvitedSentToVideoServer = true;
            }
            else
            {
                if (result.Result != null && result.Result.StartsWith("Validation Error"))
                {
                    _logger.Instance().Error($"[Telehealth] Validation Error sending to video server. AppointmentTeleheathParticipantUid = {participantId}. Result = {result.Result}");
                }
                else if (result.ValidationResult != null && result.ValidationResult.Errors.Count() != 0)
                {
                    _logger.Instance().Error($"[Telehealth] Unknown Error sending to video server. AppointmentTeleheathParticipantUid = {participantId}. ErrorMessage = {result.ValidationResult.Errors[0].ErrorMessage}");
                }
                else
                {
                    _logger.Instance().Error($"[Telehealth] Unknown Error sending to video server. AppointmentTeleheathParticipantUid = {participantId}. Error result = {result.Result}");
                }
            }
        }

        /// <summary>
        /// Reads TelehealthSendBeforeAppointmentDuration. A missing, null, zero or negative value
        /// falls back to 30 minutes.
        /// </summary>
        public int GetSendBeforeAppointmentDuration()
        {
            // Example: a stored value of 45 gives 45. A value of 0 or -5, a null value, or no
            // matching row all give 30.
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SendInitialEmailNotification"))
            {
                var sendBeforeAppointmentMinutes = _defaultSendBeforeAppointmentMinutes;
                var productSettingFactory = new ListProductParameterFactory(oc);

                // Only the first row named TelehealthSendBeforeAppointmentDuration is read.
                var param = productSettingFactory.FindFirst("ParameterName = {0}", "TelehealthSendBeforeAppointmentDuration");
                if (param != null)
                {
                    if (param.IntegerValueNull.HasValue)
                    {
                        if (param.IntegerValueNull.Value > 0)
                        {
                            sendBeforeAppointmentMinutes = param.IntegerValueNull.Value;
                        }
                    }
                }
                return sendBeforeAppointmentMinutes;
            }
        }

        public void GetInitialPatientNotificationAppointmentIds(PendingPatientNotifications pendingNotifications)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetInitialPatientNotificationAppointmentIds"))
            {
                var apptFactory = new AppointmentFactory(oc);
                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(apptFactory.EntityMap);
                fetchSpec.Spans = new string[] { "ListAppointmentStatus", "ListRoom", "ListCalendar" };

                // This cutoff uses the server's local time against CreatedDateTime, with no
                // calendar time zone conversion.
                var initialNotificationCutoff = DateTime.Now.AddHours(-_hoursBackToLookForUnsentNotifications);
                // An appointment qualifies when CreatedDateTime is at or after the cutoff, its
                // status is not canceled, and its room is a video-call room. There is no limit on
                // its start time.
                dynamicQualifier.AppendCondition(nameof(Appointment.CreatedDateTime), DynamicQualifier.ComparisonType.GreaterThanOrEqual, initialNotificationCutoff);
                dynamicQualifier.AppendCondition("AppointmentStatus.IsCanceledStatus", false); // No emails for canceled appts
                dynamicQualifier.AppendCondition("Room.RoomType", ListRoom.RoomTypes.VideoCall);
                fetchSpec.Qualifier = dynamicQualifier.Qualifer;

                var appts = oc.GetObjects<Appointment>(fetchSpec);
                // Only appointments created in the last _hoursBackToLookForUnsentNotifications (4)
                // hours are looked at. An initial notice that is still unsent after that window is
                // dropped.
                appts.ToList().FindAll(x => !x.TelehealthInitialEmailSent && x.TelehealthInitialEmailSendAttempts < _maxEmailSendAttempts).ForEach(x => pendingNotifications.apptIdsForEmailNotification.Add(x.AppointmentUid));
                // The two lists are built independently. An appointment whose email is done but
                // whose SMS is pending appears only in the SMS list.
                appts.ToList().FindAll(x => !x.TelehealthInitialSMSSent && x.TelehealthInitialSMSSendAttempts < _maxSMSSendAttempts).ForEach(x => pendingNotifications.apptIdsForSMSNotification.Add(x.AppointmentUid));
            }
        }

        public void GetApptUpdatePatientNotificationAppointmentIds(PendingPatientNotifications pendingNotifications, PendingPatientNotifications pendingCancelNotifications)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetApptUpdatePatientNotificationAppointmentIds"))
            {
                // Loads appointments through the named fetch
                // "ApptTelehealthPatient_GetUpdatedAppointments".
                // UpdateAppointmentPatientUsingChanges then runs before the filters below, because
                // it moves TelehealthApptUpdate*LastModifiedDate forward in memory for changes
                // that need no notice, and that keeps those appointments out of the lists.
                var appts = oc.GetObjects("ApptTelehealthPatient_GetUpdatedAppointments").Cast<Appointment>().ToList();

                // This has to run before the Where filters. Otherwise an edit that does not touch
                // the provider, start time or canceled flag would still pass the "LastModifiedDate
                // newer" test, and an update notice would go out.
                UpdateAppointmentPatientUsingChanges(appts);

                // Update notices skip canceled appointments. A canceled appointment can only land
                // in the cancel lists below, so one appointment never gets both an update notice
                // and a cancel notice in the same run.
                pendingNotifications.apptIdsForEmailNotification = appts
                    .Where(x => x.TelehealthApptUpdateEmailLastModifiedDate < x.LastModifiedDate &&
                        x.TelehealthApptUpdateEmailSendAttempts < _maxEmailSendAttempts && !x.AppointmentStatus.IsCanceledStatus)
                    .Select(x => x.AppointmentUid).ToList();
                // An appointment can be in the email list and not the SMS list when only one
                // channel's date has been synced, for example after the email succeeded while the
                // SMS is still retrying.
                pendingNotifications.apptIdsForSMSNotification = appts
                    .Where(x => x.TelehealthApptUpdateSMSLastModifiedDate < x.LastModifiedDate &&
                        x.TelehealthApptUpdateSMSSendAttempts < _maxSMSSendAttempts && !x.AppointmentStatus.IsCanceledStatus)
                    .Select(x => x.AppointmentUid).ToList();

                // Cancel notices need both conditions: the appointment is canceled now, and its
                // stored snapshot shows it was not canceled before (IsCancelChange). A canceled
                // appointment that was edited again without a change in its canceled state gets no
                // second cancel notice.
                pendingCancelNotifications.apptIdsForEmailNotification = appts
                    .Where(x => x.TelehealthApptUpdateEmailLastModifiedDate < x.LastModifiedDate &&
                        x.TelehealthApptUpdateEmailSendAttempts < _maxEmailSendAttempts && x.AppointmentStatus.IsCanceledStatus && IsCancelChange(x))
                    .Select(x => x.AppointmentUid).ToList();
                pendingCancelNotifications.apptIdsForSMSNotification = appts
                    .Where(x => x.TelehealthApptUpdateSMSLastModifiedDate < x.LastModifiedDate &&
                        x.TelehealthApptUpdateSMSSendAttempts < _maxSMSSendAttempts && x.AppointmentStatus.IsCanceledStatus && IsCancelChange(x))
                    .Select(x => x.AppointmentUid).ToList();
            }
        }

        public void GetInitialParticipantNotificationApptTeleParticipantIds(PendingParticipantNotifications pendingNotifications)
        {
            // Two separate queries are run, so the same participant can land in both lists.
            pendingNotifications.apptTeleParticipantsForEmailNotification = GetInitialParticipantNotificationApptTeleParticipantIds_WithFilter(NotificationType.Email);
            pendingNotifications.apptTeleParticipantsForSMSNotification = GetInitialParticipantNotificationApptTeleParticipantIds_WithFilter(NotificationType.SMS);
        }

        public List<Guid> GetInitialParticipantNotificationApptTeleParticipantIds_WithFilter(NotificationType notificationType)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetInitialParticipantNotificationApptTeleParticipantIds_WithFilter"))
            {
                var participantsFactory = new AppointmentTelehealthParticipantFactory(oc);
                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(participantsFactory.EntityMap);
                fetchSpec.Spans = new string[] { "Appointment", "Appointment.ListAppointmentStatus", "Appointment.ListRoom", "Appointment.ListCalendar" };

                // Uninvited participants are left out, as are participants of canceled or
                // non-video appointments.
                dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.IsUninvited), false);
                dynamicQualifier.AppendCondition("Appointment.AppointmentStatus.IsCanceledStatus", false); // No emails/sms for canceled appts
                dynamicQualifier.AppendCondition("Appointment.Room.RoomType", ListRoom.RoomTypes.VideoCall);

                // Each channel adds its own sent flag and attempt limit to the query, so the
                // database does all the filtering. No in-memory filter follows.
                switch (notificationType)
                {
                    case NotificationType.Email:
                        dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.InitialEmailSent), false);
                        dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.InitialEmailSendAttempts), DynamicQualifier.ComparisonType.LessThan, _maxEmailSendAttempts);
                        break;
                    case NotificationType.SMS:
                        dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.InitialSMSSent), false);
                        dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.InitialSMSSendAttempts), DynamicQualifier.ComparisonType.LessThan, _maxSMSSendAttempts);
                        break;
                }
                
                fetchSpec.Qualifier = dynamicQualifier.Qualifer;

                var participants = oc.GetObjects<AppointmentTelehealthParticipant>(fetchSpec);
                var participantIds = participants
                    .Select(x => x.AppointmentTelehealthParticipantUid).ToList();

                return participantIds;
            }
        }

        /// <summary>
        /// Same rule as the patient version, but the flags are only set on the tracked objects. The
        /// caller's oc.SaveChanges persists them.
        /// </summary>
        public void UpdateParticipantsUsingChanges(List<AppointmentTelehealthParticipant> participants)
        {
            foreach (var participant in participants)
            {
                // If email/sms record has not been sent and the relevant appt fields have not changed
                // Keep this check to prevent perpetual updates if appt record is changed
                if (participant.ApptUpdateEmailLastModifiedDate < participant.Appointment.LastModifiedDate)
                {
                    // Example: an edit that changes only notes leaves the XML equal, so the date
                    // is synced and no notice goes out. A move from 10:00 to 11:00, seen at 09:00
                    // calendar time, leaves the date behind and the participant pending.
                    if (participant.ApptUpdateEmailDetails == AppointmentFieldsToXML(participant.Appointment).ToString() || participant.Appointment.StartDateTime < ConvertLocalToApptCalendarTimezone(participant.Appointment, DateTime.Now))
                        participant.ApptUpdateEmailLastModifiedDate = participant.Appointment.LastModifiedDate;
                }
                if (participant.ApptUpdateSMSLastModifiedDate < participant.Appointment.LastModifiedDate)
                {
                    if (participant.ApptUpdateSMSDetails == AppointmentFieldsToXML(participant.Appointment).ToString() || participant.Appointment.StartDateTime < ConvertLocalToApptCalendarTimezone(participant.Appointment, DateTime.Now))
                        participant.ApptUpdateSMSLastModifiedDate = participant.Appointment.LastModifiedDate;
                }
                // After a start time change the participant must be registered with the video
                // server again and get fresh join-room notices, so the sent flag, the URL and both
                // join-room counters are cleared.
                if (IsStartTimeChange(participant))
                {
                    participant.SentToVideoServer = false;
                    participant.JoinRoomURL = null;
                    participant.JoinRoomEmailSent = false;
                    participant.JoinRoomEmailSendAttempts = 0;
                    participant.JoinRoomSMSSent = false;
                    participant.JoinRoomSMSSendAttempts = 0;
                }
            }
        }

        /// <summary>
        /// Works on appointments loaded in the caller's context. Transmission resets are saved
        /// through a separate context per appointment. The in-memory LastModified fields are
        /// changed as well, so the caller's filters see the synced values without a reload.
        /// </summary>
        public void UpdateAppointmentPatientUsingChanges(List<Appointment> appointments)
        {
            // The reset check runs before the date syncs but reads only the snapshots, which the
            // syncs do not change. The order of the two parts therefore does not change the
            // outcome.
            foreach (var appointment in appointments)
            {
                // Reset the transmission status to not sent if:
                // -Start time changed, or a non-canceled appointment changed its canceled status
                if (IsStartTimeChange(appointment) || (!appointment.AppointmentStatus.IsCanceledStatus && IsCancelChange(appointment)))
                {
                    // Uses its own context and saves at once. The appointment object in the
                    // caller's list keeps its old transmission status, but the caller's filters
                    // never read that field.
                    using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.UpdateAppointmentPatientUsingChanges"))
                    {
                        var apptToUpdate = oc.GetObjectFromTable<Appointment>(appointment.AppointmentUid);
                        apptToUpdate.TelehealthTransmissionStatus = TelehealthTransmissionStatus.NotSent;
                        apptToUpdate.TelehealthInternalUrl = null;
                        apptToUpdate.TelehealthExternalUrl = null;
                        apptToUpdate.TelehealthJoinRoomEmailSent = false;
                        apptToUpdate.TelehealthJoinRoomEmailSendAttempts = 0;
                        apptToUpdate.TelehealthJoinRoomSMSSent = false;
                        apptToUpdate.TelehealthJoinRoomSMSSendAttempts = 0;
                        oc.SaveChanges();
                    }
                }
                // If email/sms record has not been sent and the relevant appt fields have not changed
                // Keep this check to prevent perpetual updates if appt record is changed
                if (appointment.TelehealthApptUpdateEmailLastModifiedDate < appointment.LastModifiedDate)
                {
                    // Example: an appointment that is un-canceled after its start has passed still
                    // has its date synced, so no update notice goes out for it.
                    if (appointment.TelehealthApptUpdateEmailDetails == AppointmentFieldsToXML(appointment).ToString() ||
                        appointment.StartDateTime < ConvertLocalToApptCalendarTimezone(appointment, DateTime.Now))
                    {
                        // The sync is persisted through the stored procedure. The in-memory copy
                        // is also changed on the next line so that the caller's Where filters use
                        // the new value.
                        SyncAppointmentLastModifiedDate("TelehealthApptUpdateEmailLastModifiedDate", appointment.AppointmentUid);
                        appointment.TelehealthApptUpdateEmailLastModifiedDate = appointment.LastModifiedDate;
                    }
                }
                if (appointment.TelehealthApptUpdateSMSLastModifiedDate < appointment.LastModifiedDate)
                {
                    if (appointment.TelehealthApptUpdateSMSDetails == AppointmentFieldsToXML(appointment).ToString() || 
                        appointment.StartDateTime < ConvertLocalToApptCalendarTimezone(appointment, DateTime.Now))
                    {
                        SyncAppointmentLastModifiedDate("TelehealthApptUpdateSMSLastModifiedDate", appointment.AppointmentUid);
                        appointment.TelehealthApptUpdateSMSLastModifiedDate = appointment.LastModifiedDate;
                    }
                }
            }
        }

        /// <summary>
        /// Runs in its own context and changes only the database row. Objects already loaded
        /// elsewhere keep their old value, which is why UpdateAppointmentPatientUsingChanges also
        /// sets the field in memory.
        /// </summary>
        public void SyncAppointmentLastModifiedDate(string columnToSync, Guid apptId)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.SyncAppointmentLastModifiedDate"))
            {
                var command = new DbObjectContextCommand("AppointmentTelehealthPatient_SyncLastModified");
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandTimeout = 0;
                command.AddParameter("@columnToSync", columnToSync);
                command.AddParameter("@appointmentUid", apptId);
                oc.ExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Compares the StartDateTime stored in the last email snapshot, and then the one in the
        /// SMS snapshot, against the current start. A difference in either one counts as a change.
        /// An empty or missing snapshot counts as no change.
        /// </summary>
        public bool IsStartTimeChange(AppointmentTelehealthParticipant participant)
        {
            // Get old start time from email details
            if (!string.IsNullOrEmpty(participant.ApptUpdateEmailDetails))
            {
                var appInfo = XElement.Parse(participant.ApptUpdateEmailDetails);
                // Elements returns direct children only. If the node is missing, FirstOrDefault
                // gives null, the ?.Value gives null, and this snapshot is skipped.
                var oldStartTime = appInfo?.Elements(_apptStartTimeNode)?.FirstOrDefault()?.Value;
                if (!string.IsNullOrEmpty(oldStartTime))
                {
                    // The variable named newStartTime holds the old start time taken from the
                    // snapshot. The snapshot was written by XElement from a DateTime, so it parses
                    // back under the same culture. Invalid XML or an invalid date throws here.
                    var newStartTime = DateTime.Parse(oldStartTime);
                    // DateTime inequality compares ticks only. The same clock time counts as equal
                    // whatever the Kind of either value.
                    if (newStartTime != participant.Appointment.StartDateTime)
                    {
                        return true;
                    }
                }
            }
            // Old start time from SMS details
            if (!string.IsNullOrEmpty(participant.ApptUpdateSMSDetails))
            {
                // The SMS snapshot is checked only when the email snapshot showed no change or had
                // no start time.
                var appInfo = XElement.Parse(participant.ApptUpdateSMSDetails);
                var oldStartTime = appInfo?.Elements(_apptStartTimeNode)?.FirstOrDefault()?.Value;
                if (!string.IsNullOrEmpty(oldStartTime))
                {
                    var newStartTime = DateTime.Parse(oldStartTime);
                    if (newStartTime != participant.Appointment.StartDateTime)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the same check against the appointment's own snapshots,
        /// TelehealthApptUpdateEmailDetails and TelehealthApptUpdateSMSDetails.
        /// UpdateAppointmentPatientUsingChanges uses the result to decide whether to reset the
        /// encounter.
        /// </summary>
        public bool IsStartTimeChange(Appointment appointment)
        {
            // Get old start time from email details
            if (!string.IsNullOrEmpty(appointment.TelehealthApptUpdateEmailDetails))
            {
                var appInfo = XElement.Parse(appointment.TelehealthApptUpdateEmailDetails);
                var oldStartTime = appInfo?.Elements(_apptStartTimeNode)?.FirstOrDefault()?.Value;
                if (!string.IsNullOrEmpty(oldStartTime))
                {
                    var newStartTime = DateTime.Parse(oldStartTime);
                    if (newStartTime != appointment.StartDateTime)
                    {
                        return true;
                    }
                }
            }
            // Old start time from SMS details
            if (!string.IsNullOrEmpty(appointment.TelehealthApptUpdateSMSDetails))
            {
                var appInfo = XElement.Parse(appointment.TelehealthApptUpdateSMSDetails);
                var oldStartTime = appInfo?.Elements(_apptStartTimeNode)?.FirstOrDefault()?.Value;
                if (!string.IsNullOrEmpty(oldStartTime))
                {
                    var newStartTime = DateTime.Parse(oldStartTime);
                    if (newStartTime != appointment.StartDateTime)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Compares the Canceled value stored in each snapshot with the current canceled status. If
        /// neither snapshot has a value, the result is false, so an appointment that has never been
        /// snapshotted never counts as a cancel change.
        /// </summary>
        public bool IsCancelChange(Appointment appointment)
        {
            // Get old canceled status from email details
            if (!string.IsNullOrEmpty(appointment.TelehealthApptUpdateEmailDetails))
            {
                var appInfo = XElement.Parse(appointment.TelehealthApptUpdateEmailDetails);
                var oldCanceledStatus = appInfo?.Elements(_apptCanceledNode)?.FirstOrDefault()?.Value;
                if (!string.IsNullOrEmpty(oldCanceledStatus))
                {
                    // bool.Parse accepts the "true"/"false" text that XElement writes for a bool,
                    // and throws on anything else.
                    var oldCanceledStatusBool = bool.Parse(oldCanceledStatus);
                    // Example: a snapshot that says false for an appointment that is canceled now
                    // gives true. A snapshot that says true for an appointment that is still
                    // canceled gives false.
                    if (oldCanceledStatusBool != appointment.AppointmentStatus.IsCanceledStatus)
                    {
                        return true;
                    }
                }
            }
            // Old canceled status from SMS details
            if (!string.IsNullOrEmpty(appointment.TelehealthApptUpdateSMSDetails))
            {
                var appInfo = XElement.Parse(appointment.TelehealthApptUpdateSMSDetails);
                var oldCanceledStatus = appInfo?.Elements(_apptCanceledNode)?.FirstOrDefault()?.Value;
                if (!string.IsNullOrEmpty(oldCanceledStatus))
                {
                    var oldCanceledStatusBool = bool.Parse(oldCanceledStatus);
                    if (oldCanceledStatusBool != appointment.AppointmentStatus.IsCanceledStatus)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This snapshot is the baseline for the update checks. Only the provider, the start time
        /// and the canceled flag are captured, so a change to any other field never sends an
        /// update. If a field is added here, every stored snapshot differs once and causes one
        /// round of update notices.
        /// </summary>
        public static XElement AppointmentFieldsToXML(Appointment appointment)
        {
            // The string form of this element is compared character for character with the stored
            // snapshots. The element order and the way each value is written as text must
            // therefore stay the same.
            var rootEle = new XElement("root",
                new XElement(_apptProviderUidNode, appointment.ProviderUid),
                new XElement(_apptStartTimeNode, appointment.StartDateTime),
                new XElement(_apptCanceledNode, appointment.AppointmentStatus.IsCanceledStatus)
            );
            return rootEle;
        }

        public void GetApptUpdateParticipantNotificationApptTeleParticipantIds(PendingParticipantNotifications pendingNotifications)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetApptUpdateParticipantNotificationApptTeleParticipantIds"))
            {
                // The flags set by UpdateParticipantsUsingChanges are applied in memory, filtered
                // here, and then saved together below.
                var participants = oc.GetObjects("ApptTelehealthParticipant_GetUpdatedAppointments").Cast<AppointmentTelehealthParticipant>().ToList();
                UpdateParticipantsUsingChanges(participants);
                // Unlike the patient path, no attempt limit is applied here. The pending state
                // ends only through UpdateApptEmailUpdateFields, once a send succeeds or the
                // attempts reach 3.
                pendingNotifications.apptTeleParticipantsForEmailNotification = participants
                    .Where(x => x.ApptUpdateEmailLastModifiedDate < x.Appointment.LastModifiedDate)
                    .Select(x => x.AppointmentTelehealthParticipantUid).ToList();
                pendingNotifications.apptTeleParticipantsForSMSNotification = participants
                    .Where(x => x.ApptUpdateSMSLastModifiedDate < x.Appointment.LastModifiedDate)
                    .Select(x => x.AppointmentTelehealthParticipantUid).ToList();
                // Saves the syncs and resets made in UpdateParticipantsUsingChanges. An exception
                // before this line leaves all of them unsaved.
                oc.SaveChanges();
            }
        }

        public void GetUninvitedParticipantNotificationApptTeleParticipantIds(PendingParticipantNotifications pendingNotifications)
        {
            pendingNotifications.apptTeleParticipantsForEmailNotification = GetUninvitedParticipantNotificationApptTeleParticipantIds_WithFilter(NotificationType.Email);
            pendingNotifications.apptTeleParticipantsForSMSNotification = GetUninvitedParticipantNotificationApptTeleParticipantIds_WithFilter(NotificationType.SMS);
        }

        public List<Guid> GetUninvitedParticipantNotificationApptTeleParticipantIds_WithFilter(NotificationType notificationType)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetUninvitedParticipantNotificationApptTeleParticipantIds_WithFilter"))
            {
                var participantsFactory = new AppointmentTelehealthParticipantFactory(oc);
                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(participantsFactory.EntityMap);
                fetchSpec.Spans = new string[] { "Appointment", "Appointment.ListAppointmentStatus", "Appointment.ListRoom", "Appointment.ListCalendar" };

                // Only IsUninvited is required, with no filter on appointment status or room.
                // Participants removed because of a cancel or a room change also get the notice.
                dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.IsUninvited), true);

                switch (notificationType)
                {
                    case NotificationType.Email:
                        dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.UninvitedEmailSent), false);
                        dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.UninvitedEmailSendAttempts), DynamicQualifier.ComparisonType.LessThan, _maxEmailSendAttempts);
                        break;
                    case NotificationType.SMS:
                        dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.UninvitedSMSSent), false);
                        dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.UninvitedSMSSendAttempts), DynamicQualifier.ComparisonType.LessThan, _maxSMSSendAttempts);
                        break;
                }
               
                fetchSpec.Qualifier = dynamicQualifier.Qualifer;

                var participants = oc.GetObjects<AppointmentTelehealthParticipant>(fetchSpec);
                var participantIds = new List<Guid>();
                // Only notify participants who were already notified. Otherwise mark the uninvite notification as done.
                foreach (var participant in participants)
                {
                    // Example: a participant who got the booking email is queued. One who got
                    // neither the booking nor the join-room email has UninvitedEmailSent set to
                    // true and is never sent an uninvite email.
                    if (notificationType == NotificationType.Email)
                    {
                        if (participant.InitialEmailSent || participant.JoinRoomEmailSent)
                            participantIds.Add(participant.AppointmentTelehealthParticipantUid);
                        else
                            participant.UninvitedEmailSent = true;
                    }
                    if (notificationType == NotificationType.SMS)
                    {
                        if (participant.InitialSMSSent || participant.JoinRoomSMSSent)
                            participantIds.Add(participant.AppointmentTelehealthParticipantUid);
                        else
                            participant.UninvitedSMSSent = true;
                    }
                }

                // Saves the flags set for skipped participants, so they drop out of this query
                // from then on.
                oc.SaveChanges();
                return participantIds;
            }
        }

        public void GetJoinRoomPatientNotificationAppointmentIds(PendingPatientNotifications pendingNotifications)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetJoinRoomPatientNotificationAppointmentIds"))
            {
                var apptFactory = new AppointmentFactory(oc);
                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(apptFactory.EntityMap);
                fetchSpec.Spans = new string[] { "ListAppointmentStatus", "ListRoom", "ListCalendar" };

                // The window of ±210 minutes around now only limits the query. The actual send
                // cutoff is applied in memory below, using SendBeforeAppointmentDuration converted
                // to the calendar's time zone.
                var begindt = DateTime.Now.AddMinutes(210);
                var enddt = DateTime.Now.AddMinutes(-210);
                dynamicQualifier.AppendCondition(nameof(Appointment.StartDateTime), DynamicQualifier.ComparisonType.LessThanOrEqual, begindt);
                dynamicQualifier.AppendCondition(nameof(Appointment.StartDateTime), DynamicQualifier.ComparisonType.GreaterThan, enddt);
                dynamicQualifier.AppendCondition("AppointmentStatus.IsCanceledStatus", false); // No emails for canceled appts
                dynamicQualifier.AppendCondition("Room.RoomType", ListRoom.RoomTypes.VideoCall);

                fetchSpec.Qualifier = dynamicQualifier.Qualifer;

                var appts = oc.GetObjects<Appointment>(fetchSpec);
                // Example: with the default of 30, at 09:00 local time an appointment at 09:25
                // calendar time qualifies and one at 09:35 does not yet. The query window lets
                // through appointments that started up to 210 minutes ago.
                var sendCutoffTime = DateTime.Now.AddMinutes(SendBeforeAppointmentDuration);
                // A join-room link is sent only after the encounter is registered (status Sent),
                // because the URLs come from that registration.
                appts.ToList().FindAll(x => !x.TelehealthJoinRoomEmailSent && x.TelehealthJoinRoomEmailSendAttempts < _maxEmailSendAttempts &&
                    x.TelehealthTransmissionStatus == TelehealthTransmissionStatus.SentToTelehealthServer && x.StartDateTime < ConvertLocalToApptCalendarTimezone(x, sendCutoffTime))
                    .ForEach(x => pendingNotifications.apptIdsForEmailNotification.Add(x.AppointmentUid));
                appts.ToList().FindAll(x => !x.TelehealthJoinRoomSMSSent && x.TelehealthJoinRoomSMSSendAttempts < _maxSMSSendAttempts &&
                    x.TelehealthTransmissionStatus == TelehealthTransmissionStatus.SentToTelehealthServer && x.StartDateTime < ConvertLocalToApptCalendarTimezone(x, sendCutoffTime))
                    .ForEach(x => pendingNotifications.apptIdsForSMSNotification.Add(x.AppointmentUid));
            }
        }

        public void GetJoinRoomParticipantNotificationAppointmentIds(PendingParticipantNotifications pendingNotifications)
        {
            pendingNotifications.apptTeleParticipantsForEmailNotification = GetJoinRoomParticipantNotificationAppointmentIds_WithFilter(NotificationType.Email);
            pendingNotifications.apptTeleParticipantsForSMSNotification = GetJoinRoomParticipantNotificationAppointmentIds_WithFilter(NotificationType.SMS);
        }

        public List<Guid> GetJoinRoomParticipantNotificationAppointmentIds_WithFilter(NotificationType notificationType)
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetJoinRoomParticipantNotificationAppointmentIds_WithFilter"))
            {
                var appointmentTelehealthPartFactory = new AppointmentTelehealthParticipantFactory(oc);
                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(appointmentTelehealthPartFactory.EntityMap);
                fetchSpec.Spans = new string[] { "Appointment", "Appointment.ListAppointmentStatus", "Appointment.ListRoom", "Appointment.ListCalendar" };

                dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.IsUninvited), false);
                // Only participants already on the video server qualify. SentToVideoServer and
                // JoinRoomURL are set together on a successful participant send.
                dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.SentToVideoServer), true);

                dynamicQualifier.AppendCondition("Appointment.AppointmentStatus.IsCanceledStatus", false); // No emails for canceled appts
                dynamicQualifier.AppendCondition("Appointment.Room.RoomType", ListRoom.RoomTypes.VideoCall);

                switch (notificationType)
                {
                    case NotificationType.Email:
                        dynamicQualifier.AppendCondition("JoinRoomEmailSent", false);
                        dynamicQualifier.AppendCondition("JoinRoomEmailSendAttempts", DynamicQualifier.ComparisonType.LessThan, _maxEmailSendAttempts);
                        break;
                    case NotificationType.SMS:
                        dynamicQualifier.AppendCondition("JoinRoomSMSSent", false);
                        dynamicQualifier.AppendCondition("JoinRoomSMSSendAttempts", DynamicQualifier.ComparisonType.LessThan, _maxSMSSendAttempts);
                        break;
                }
                
                var begindt = DateTime.Now.AddMinutes(210);
                var enddt = DateTime.Now.AddMinutes(-210);
                dynamicQualifier.AppendCondition("Appointment.StartDateTime", DynamicQualifier.ComparisonType.LessThanOrEqual, begindt);
                dynamicQualifier.AppendCondition("Appointment.StartDateTime", DynamicQualifier.ComparisonType.GreaterThan, enddt);

                fetchSpec.Qualifier = dynamicQualifier.Qualifer;
                // Computed before the query runs, but it is compared only in memory below.
                var sendCutoffTime = DateTime.Now.AddMinutes(SendBeforeAppointmentDuration);
                var participants = oc.GetObjects<AppointmentTelehealthParticipant>(fetchSpec);
                // The cutoff is compared in the appointment calendar's time zone. See
                // ConvertLocalToApptCalendarTimezone.
                var participantIds = participants.ToList()
                    .FindAll(x => x.Appointment.StartDateTime < ConvertLocalToApptCalendarTimezone(x.Appointment, sendCutoffTime))
                    .Select(x => x.AppointmentTelehealthParticipantUid).ToList();

                return participantIds;
            }

        }

        public List<Guid> GetEncountersToSendAppointmentIds()
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetAppointmentIds"))
            {
                var apptFactory = new AppointmentFactory(oc);

                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(apptFactory.EntityMap);
                fetchSpec.Spans = new string[] { "ListAppointmentStatus", "ListRoom", "ListCalendar" };

                // The bounds are ±210 minutes from local now, not converted to the calendar's time
                // zone. Appointments whose calendar is far from server time can fall outside the
                // window.
                var begindt = DateTime.Now.AddMinutes(210);
                var enddt = DateTime.Now.AddMinutes(-210);
                dynamicQualifier.AppendCondition(nameof(Appointment.StartDateTime), DynamicQualifier.ComparisonType.LessThanOrEqual, begindt);
                dynamicQualifier.AppendCondition(nameof(Appointment.StartDateTime), DynamicQualifier.ComparisonType.GreaterThan, enddt);
                dynamicQualifier.AppendCondition("AppointmentStatus.IsCanceledStatus", false);
                dynamicQualifier.AppendCondition("Room.RoomType", ListRoom.RoomTypes.VideoCall);
                fetchSpec.Qualifier = dynamicQualifier.Qualifer;
                // Example: with the default 30 minutes at 08:00 server time and a calendar in the
                // same zone, an appointment at 08:20 is sent now and one at 08:40 waits for a
                // later run.
                var sendCutoffTime = DateTime.Now.AddMinutes(SendBeforeAppointmentDuration);
                var appts = oc.GetObjects<Appointment>(fetchSpec);
                // Appointments already Sent are skipped. An appointment that has a transmission or
                // validation error stays in the list and is tried again on every run while it is
                // inside the window.
                var filteredAppts = appts.ToList().FindAll(x => 
                    x.TelehealthTransmissionStatus != TelehealthTransmissionStatus.SentToTelehealthServer && x.StartDateTime < ConvertLocalToApptCalendarTimezone(x, sendCutoffTime));
                var apptIds = filteredAppts.Select(x => x.AppointmentUid).ToList();

                return apptIds;
            }
        }

        /// <summary>
        /// Converts the server's local time into the appointment calendar's time zone so it can be
        /// compared with StartDateTime. If the calendar has no time zone, the local value is
        /// returned unchanged. An unknown id makes FindSystemTimeZoneById throw.
        /// </summary>
        public DateTime ConvertLocalToApptCalendarTimezone(Appointment appt, DateTime localSendCutoffTime)
        {
            DateTime sendCutoffTime = localSendCutoffTime;
            var timezoneId = appt.Calendar.TimeZone;
            if (!String.IsNullOrEmpty(timezoneId))
            {
                var timezoneInfo = TimeZoneInfo.FindSystemTimeZoneById(timezoneId);
                // Example: a server time of 12:00 at UTC-5, with a calendar at UTC-8, gives 09:00.
                // That value is then compared with StartDateTime.
                sendCutoffTime = TimeZoneInfo.ConvertTime(localSendCutoffTime, timezoneInfo);
            }
            return sendCutoffTime;
        }

        public List<Guid> GetEncounterParticipantsToAddIds()
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetAppointmentIds"))
            {
                var appointmentTelehealthPartFactory = new AppointmentTelehealthParticipantFactory(oc);

                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(appointmentTelehealthPartFactory.EntityMap);
                fetchSpec.Spans = new string[] { "Appointment", "Appointment.ListAppointmentStatus", "Appointment.ListRoom", "Appointment.ListCalendar" };

                var begindt = DateTime.Now.AddMinutes(210);
                var enddt = DateTime.Now.AddMinutes(-210);
                dynamicQualifier.AppendCondition("Appointment.StartDateTime", DynamicQualifier.ComparisonType.LessThanOrEqual, begindt);
                dynamicQualifier.AppendCondition("Appointment.StartDateTime", DynamicQualifier.ComparisonType.GreaterThan, enddt);
                dynamicQualifier.AppendCondition("Appointment.AppointmentStatus.IsCanceledStatus", false);
                dynamicQualifier.AppendCondition("Appointment.Room.RoomType", ListRoom.RoomTypes.VideoCall);
                dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.IsUninvited), false);
                // Only invited participants that are not yet on the video server are selected.
                // Uninvite handling sets SentToVideoServer so that it also excludes participants
                // it settles.
                dynamicQualifier.AppendCondition(nameof(AppointmentTelehealthParticipant.SentToVideoServer), false);

                fetchSpec.Qualifier = dynamicQualifier.Qualifer;
                var participants = oc.GetObjects<AppointmentTelehealthParticipant>(fetchSpec);
                var sendCutoffTime = DateTime.Now.AddMinutes(SendBeforeAppointmentDuration);
                // A participant is added only after the appointment's own encounter has been sent,
                // since the participant joins that existing encounter.
                var filteredparticipants = participants.ToList().FindAll(x => 
                    x.Appointment.TelehealthTransmissionStatus == TelehealthTransmissionStatus.SentToTelehealthServer && x.Appointment.StartDateTime < ConvertLocalToApptCalendarTimezone(x.Appointment, sendCutoffTime));
                var participantIds = filteredparticipants.Select(x => x.AppointmentTelehealthParticipantUid).ToList();
                return participantIds;
            }
        }

        /// <summary>
        /// The result is the concatenation of three queries. A participant who matches more than
        /// one of them appears more than once and is sent the uninvite again.
        /// </summary>
        public List<Guid> GetUninvitedParticipantsToSendIds()
        {
            // Each of the three queries saves its own flag changes before returning. Those changes
            // stay even if the later sends fail.
            var freshlyUninvited = GetUninvitedParticipantsToSendIds_ManuallyUninvited();
            var uninvitedDueToCancel = GetUninvitedParticipantsToSendIds_UninvitedDueToAppointmentCancel();
            var uninvitedDueToRoomTypeChange = GetUninvitedParticipantsToSendIds_UninvitedDueToRoomTypeChange();
            freshlyUninvited.AddRange(uninvitedDueToCancel);
            freshlyUninvited.AddRange(uninvitedDueToRoomTypeChange);
            return freshlyUninvited;
        }

        public List<Guid> GetUninvitedParticipantsToSendIds_ManuallyUninvited()
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetUninvitedParticipantsToSendIds_ManuallyUninvited"))
            {
                var participantsFactory = new AppointmentTelehealthParticipantFactory(oc);
                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(participantsFactory.EntityMap);
                fetchSpec.Spans = new string[] { "Appointment", "Appointment.ListAppointmentStatus", "Appointment.ListRoom", "Appointment.ListCalendar" };

                // Covers manual uninvites on non-canceled video appointments. The cancel and
                // room-change cases come from the other two queries.
                dynamicQualifier.AppendCondition("Appointment.AppointmentStatus.IsCanceledStatus", false);
                dynamicQualifier.AppendCondition("Appointment.Room.RoomType", ListRoom.RoomTypes.VideoCall);
                dynamicQualifier.AppendCondition("IsUninvited", true);
                dynamicQualifier.AppendCondition("UninvitedSentToVideoServer", false);
                fetchSpec.Qualifier = dynamicQualifier.Qualifer;

                var participants = oc.GetObjects<AppointmentTelehealthParticipant>(fetchSpec);
                // Participants who never reached the video server need no remote uninvite. Both
                // flags are set so that this query and the participant send query skip them from
                // now on.
                var participantIds = new List<Guid>();
                // If sent to video server, remove the invite. Otherwise set the flag so that it will not send to video server.
                foreach (var participant in participants)
                {
                    if (participant.SentToVideoServer)
                    {
                        participantIds.Add(participant.AppointmentTelehealthParticipantUid);
                    }
                    else
                    {
                        // Also setting SentToVideoServer keeps GetEncounterParticipantsToAddIds
                        // from sending this participant later.
                        participant.SentToVideoServer = true;
                        participant.UninvitedSentToVideoServer = true;
                    }
                }

                oc.SaveChanges();
                return participantIds;
            }
        }

        public List<Guid> GetUninvitedParticipantsToSendIds_UninvitedDueToAppointmentCancel()
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetUninvitedParticipantsToSendIds_UninvitedDueToAppointmentCancel"))
            {
                var participantsFactory = new AppointmentTelehealthParticipantFactory(oc);
                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(participantsFactory.EntityMap);
                fetchSpec.Spans = new string[] { "Appointment", "Appointment.ListAppointmentStatus", "Appointment.ListRoom", "Appointment.ListCalendar" };

                // Only appointments modified in the last day are looked at, so a cancellation
                // older than 24 hours is never turned into an uninvite.
                var checktwentyfourhoursago = DateTime.Now.AddDays(-1);
                dynamicQualifier.AppendCondition("Appointment.LastModifiedDate", DynamicQualifier.ComparisonType.GreaterThan, checktwentyfourhoursago);
                dynamicQualifier.AppendCondition("Appointment.AppointmentStatus.IsCanceledStatus", true);
                dynamicQualifier.AppendCondition("Appointment.Room.RoomType", ListRoom.RoomTypes.VideoCall);
                // UninvitedSentToVideoServer false limits each participant to one pass. The flag
                // is set either here, for participants never sent, or by a successful
                // SendUninvitedEncounterParticipant.
                dynamicQualifier.AppendCondition("UninvitedSentToVideoServer", false);
                fetchSpec.Qualifier = dynamicQualifier.Qualifer;

                var participants = oc.GetObjects<AppointmentTelehealthParticipant>(fetchSpec);
                var participantIds = new List<Guid>();
                // If sent to video server, remove the invite. Otherwise set the flag so that it will not send to video server.
                foreach (var participant in participants)
                {
                    // IsUninvited is set here so that the participant notice and join-room
                    // queries, which require IsUninvited false, drop this participant.
                    participant.IsUninvited = true;
                    if (participant.SentToVideoServer)
                    {
                        participantIds.Add(participant.AppointmentTelehealthParticipantUid);
                    }
                    else
                    {
                        participant.SentToVideoServer = true;
                        participant.UninvitedSentToVideoServer = true;
                    }
                }

                oc.SaveChanges();
                return participantIds;
            }
        }

        public List<Guid> GetUninvitedParticipantsToSendIds_UninvitedDueToRoomTypeChange()
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.GetUninvitedParticipantsToSendIds_UninvitedDueToAppointmentCancel"))
            {
                var participantsFactory = new AppointmentTelehealthParticipantFactory(oc);
                var dynamicQualifier = new DynamicQualifier();
                var fetchSpec = new FetchSpecification(participantsFactory.EntityMap);
                fetchSpec.Spans = new string[] { "Appointment", "Appointment.ListAppointmentStatus", "Appointment.ListRoom", "Appointment.ListCalendar" };

                var checktwentyfourhoursago = DateTime.Now.AddDays(-1);
                dynamicQualifier.AppendCondition("Appointment.LastModifiedDate", DynamicQualifier.ComparisonType.GreaterThan, checktwentyfourhoursago);
                dynamicQualifier.AppendCondition("Appointment.AppointmentStatus.IsCanceledStatus", false);
                // The group covers an appointment moved to a non-telehealth room or left with no
                // room. Either way the invite is withdrawn.
                dynamicQualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                // NotEqual on the room type, together with the null RoomUid check, is inside one
                // Or group, so either case qualifies while the outer conditions still apply.
                dynamicQualifier.AppendCondition("Appointment.Room.RoomType", DynamicQualifier.ComparisonType.NotEqual, ListRoom.RoomTypes.VideoCall);
                dynamicQualifier.AppendCondition("Appointment.RoomUid", null); //IsNull
                dynamicQualifier.EndGroupCondition();
                dynamicQualifier.AppendCondition("UninvitedSentToVideoServer", false);
                fetchSpec.Qualifier = dynamicQualifier.Qualifer;

                var participants = oc.GetObjects<AppointmentTelehealthParticipant>(fetchSpec);
                var participantIds = new List<Guid>();
                // If sent to video server, remove the invite. Otherwise set the flag so that it will not send to video server.
                foreach (var participant in participants)
                {
                    participant.IsUninvited = true;
                    if (participant.SentToVideoServer)
                    {
                        participantIds.Add(participant.AppointmentTelehealthParticipantUid);
                    }
                    else
                    {
                        participant.SentToVideoServer = true;
                        participant.UninvitedSentToVideoServer = true;
                    }
                }

                oc.SaveChanges();
                return participantIds;
            }
        }

        /// <summary>
        /// The default destination applies to email. The SMS callers pass the phone number instead.
        /// </summary>
        public void WriteParticipantSentAudit(Guid participantId, string notificationMethod, string notificationDescription, string notificationDestination = "See Email Sent Audit Entry")
        {
            using (var oc = _dbContext.DBContext.GetObjectContext("DralerexTelehealthJob.CreateGenericAuditEntry"))
            {
                var participant = oc.GetObjectFromTable<AppointmentTelehealthParticipant>(participantId);
                // The message names the participant, but the entry is linked to the patient of the
                // appointment.
                var message = $"Sent {notificationMethod} for {notificationDescription} to {participant.Participant.FullDisplayName}";
                // Audit detail XML: the root is named after TelehealthAuditType, and the start
                // time is formatted like "3/7/2024 at 2:05 PM" under the current culture.
                var changes = new XElement(TelehealthAuditType, 
                    new XElement("PatientName", participant.Appointment.Patient.Person.FullDisplayName),
                    new XElement("AppointmentUid", participant.AppointmentUid),
                    new XElement("AppointmentStart", participant.Appointment.StartDateTime.ToString("M/d/yyyy") + " at " + participant.Appointment.StartDateTime.ToString("h:mm tt")),
                    new XElement("Provider", participant.Appointment.Provider.Person.FullDisplayName),
                    new XElement("NotificationDestination", notificationDestination));
                // The detail XML and the message are passed as strings; WriteActivityAudit wraps
                // them in one entry.
                WriteActivityAudit(participant.Appointment.PatientUid, changes.ToString(), message);
            }
        }

        /// <summary>
        /// Patient counterpart of WriteParticipantSentAudit. The message names the patient, and the
        /// entry is linked to that patient.
        /// </summary>
        public void WritePatientSentAudit(Guid apptId, string notificationMethod, string notificationDescription, string notificationDestination = "See Email Sent Audit Entry")
        {
            using (var oc = _dbContext.DBContext.GetObjectContext("DralerexTelehealthJob.CreateGenericAuditEntry"))
            {
                var appt = oc.GetObjectFromTable<Appointment>(apptId);
                var message = $"Sent {notificationMethod} for {notificationDescription} to patient {appt.Patient.Person.FullDisplayName}";
                var changes = new XElement(TelehealthAuditType,
                    new XElement("PatientName", appt.Patient.Person.FullDisplayName),
                    new XElement("AppointmentUid", appt.AppointmentUid),
                    new XElement("AppointmentStart", appt.StartDateTime.ToString("M/d/yyyy") + " at " + appt.StartDateTime.ToString("h:mm tt")),
                    new XElement("Provider", appt.Provider.Person.FullDisplayName),
                    new XElement("NotificationDestination", notificationDestination));
                WriteActivityAudit(appt.PatientUid, changes.ToString(), message);
            }
        }

        public void WriteActivityAudit(Guid patientUid, string changes, string message)
        {
            // Message, AuditType and Changes are always filled in. The patient link is added only
            // when an id is known.
            var dto = new AuditEntryDto
            {
                Message = message,
                AuditType = TelehealthAuditType,
                Changes = changes
            };
            // Guid.Empty is not put on the audit entry, so that entry has no patient link.
            if (patientUid != Guid.Empty)
                dto.PatientUid = patientUid;

            // An exception here reaches the calling send method's catch. The sent flag and counter
            // saved earlier stay saved.
            _serverAuditService.WriteAudit(dto);
        }

        /// <summary>
        /// Lets a test or another caller swap the transport used by the telehealth service.
        /// </summary>
        public void SetTransmissionService(IDralerexTelehealthServiceTransmission transmissionService)
        {
            DralerexTelehealthService.SetTransmissionService(transmissionService);
        }
    }
    #endregion
}
