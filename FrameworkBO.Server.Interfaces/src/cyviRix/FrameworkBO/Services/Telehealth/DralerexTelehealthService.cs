/*
 * Every outgoing call goes through the static DralerexTelehealthPartner.Send with a request name
 * and an anonymous payload, and its CommandResult is returned or acted on. Calls addressed to a
 * person first resolve the patient of an appointment or the person of an invitee row, then pick an
 * address: EmailOf for e-mail, PhoneOf for SMS. The void message methods go through Deliver, which
 * silently skips a person without an address and throws on a failed send. The notice methods go
 * through Notify, which returns a Failure instead. Host and HostInvitee send appointment or
 * invitee identifiers and fail when the row is missing.
 */
using System;
using System.Linq;
using AppService.Core.Models.PatientConnect;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.Services.Auditing.Models;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.WebServices;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Telehealth
{
    /// <summary>
    /// The practice's telehealth on the vendor's telehealth service (reached through DralerexTelehealthPartner):
    /// the practice registers with the key of its customer licence; the service keeps the consent and cancellation
    /// wording, hosts the video appointments and their invitees, and sends the notices and messages to a patient or
    /// invitee at the e-mail address or phone that the person allows messaging on.
    /// </summary>
    public class DralerexTelehealthService : IDralerexTelehealthService
    {
        private readonly IDralerexTelehealthConfigService configService;
        private IDralerexTelehealthServiceTransmission transmissionService;

        public DralerexTelehealthService(IDralerexTelehealthConfigService configService)
        {
            this.configService = configService;
        }

        /// <summary>The transport of the usage collection, as the telehealth job sets it.</summary>
        public void SetTransmissionService(IDralerexTelehealthServiceTransmission transmissionService)
        {
            this.transmissionService = transmissionService;
        }

        /// <summary>
        /// Registers the practice with its telehealth key; false without a licence or key, or when the service
        /// does not take the registration.
        /// </summary>
        public bool? RefreshClientRegistration(ObjectContext objectContext)
        {
            // The key is fetched only when the licence check passes; without a licence it stays
            // null and no request is sent.
            string key = configService.IsTelehealthLicensed(objectContext) ? configService.GetTelehealthApiKey(objectContext) : null;
            // The payload carries the key and the customer number from the registration info; the
            // result here is only ever true or false, never null.
            return key != null && DralerexTelehealthPartner.Send<string>("client registration",
                new { ApiKey = key, RegistrationSvc.GetRegistrationInfo(objectContext).CustomerNumber }).IsSuccess;
        }

        /// <summary>
        /// A read of the consent wording; the request carries no payload.
        /// </summary>
        public CommandResult<PatientConnectConfigurationConsentDto> GetConfiguredConsentLanguage(ObjectContext objectContext) =>
            DralerexTelehealthPartner.Send<PatientConnectConfigurationConsentDto>("consent language", null);

        /// <summary>
        /// The payload is the edited wording plus the user's uid and login; a null user throws
        /// NullReferenceException before anything is sent.
        /// </summary>
        public CommandResult<PatientConnectConfigurationConsentDto> UpdateConfiguredConsentLanguage(ObjectContext objectContext, PatientConnectConfigurationConsentDto configConsentDto, CurrentUserDto user) =>
            DralerexTelehealthPartner.Send<PatientConnectConfigurationConsentDto>("consent language update", new { configConsentDto, user.UserUid, user.Login });

        public CommandResult<PatientConnectConfigurationCancellationDto> GetConfiguredCancellationLanguage(ObjectContext objectContext) =>
            DralerexTelehealthPartner.Send<PatientConnectConfigurationCancellationDto>("cancellation language", null);

        /// <summary>
        /// Same shape as the consent update: the wording plus the user's uid and login.
        /// </summary>
        public CommandResult<PatientConnectConfigurationCancellationDto> UpdateConfiguredCancellationLanguage(ObjectContext objectContext, PatientConnectConfigurationCancellationDto cancellationDto, CurrentUserDto user) =>
            DralerexTelehealthPartner.Send<PatientConnectConfigurationCancellationDto>("cancellation language update", new { cancellationDto, user.UserUid, user.Login });

        /// <summary>The first of the person's phones with a number that the person allows messaging on; null when none.</summary>
        public string GetPersonToPhoneNumber(Person participant)
        {
            // Pairs each phone with its messaging-allowed flag in the fixed order Phone1 to
            // Phone4, which sets the preference.
            var phones = new[]
            {
                (participant.Phone1, participant.Phone1MessagingAllowed), (participant.Phone2, participant.Phone2MessagingAllowed),
                (participant.Phone3, participant.Phone3MessagingAllowed), (participant.Phone4, participant.Phone4MessagingAllowed)
            };
            // A phone must be allowed and have a non-blank number. If Phone1 is allowed but blank,
            // Phone2 has a number but is not allowed, and Phone3 is allowed with a number,
            // Phone3's number is returned. A null participant throws, which PhoneOf guards
            // against.
            return phones.Where(p => p.Item2 && !string.IsNullOrWhiteSpace(p.Item1?.PhoneNumber)).Select(p => p.Item1.PhoneNumber).FirstOrDefault();
        }

        // The provider's message about an appointment: sent where the person has an address, and a failed send is thrown.
        public void SendPatientMessageEmail(ObjectContext objectContext, Guid appointmentUid, string messageContent) =>
            Deliver(EmailOf(PatientOf(objectContext, appointmentUid)), "patient message e-mail", messageContent);

        /// <summary>
        /// Same as the e-mail message but sent to the first messaging-allowed phone; with no such
        /// phone nothing is sent.
        /// </summary>
        public void SendPatientMessageSMS(ObjectContext objectContext, Guid appointmentUid, string messageContent) =>
            Deliver(PhoneOf(PatientOf(objectContext, appointmentUid)), "patient message SMS", messageContent);

        /// <summary>
        /// An invitee row that is not found gives a null person and so a null address, and the
        /// message is skipped without error.
        /// </summary>
        public void SendParticipantMessageEmail(ObjectContext objectContext, Guid id, string messageContent) =>
            Deliver(EmailOf(ParticipantOf(objectContext, id)?.Participant), "invitee message e-mail", messageContent);

        /// <summary>
        /// SMS to the invitee's first allowed phone, under the same skip-and-throw rules.
        /// </summary>
        public void SendParticipantMessageSMS(ObjectContext objectContext, Guid id, string messageContent) =>
            Deliver(PhoneOf(ParticipantOf(objectContext, id)?.Participant), "invitee message SMS", messageContent);

        // The video appointment and its invitees on the service.
        public CommandResult<string> SendTelehealthAppointment(ObjectContext oc, Guid apptId) => Host(oc, apptId, "appointment");
        /// <summary>
        /// Cancelling sends the same appointment payload as booking; only the request name differs.
        /// </summary>
        public CommandResult<string> SendTelehealthAppointmentCancel(ObjectContext oc, Guid apptId) => Host(oc, apptId, "appointment cancel");
        /// <summary>
        /// Adding and removing an invitee share HostInvitee; the request name tells the service
        /// which one it is.
        /// </summary>
        public CommandResult<string> SendTelehealthAppointmentParticipant(ObjectContext oc, Guid participantId) => HostInvitee(oc, participantId, "invitee");
        public CommandResult<string> SendTelehealthAppointmentParticipantUninvited(ObjectContext oc, Guid participantId) => HostInvitee(oc, participantId, "invitee removal");

        // The patient's notices of an appointment.
        public CommandResult<string> SendInitialPatientEmail(ObjectContext oc, Guid apptId) => Notify(EmailOf(PatientOf(oc, apptId)), "appointment booked e-mail", apptId);
        /// <summary>
        /// Patient notices pass the appointment uid as Id, while invitee notices pass the invitee
        /// row's uid.
        /// </summary>
        public CommandResult<string> SendInitialPatientSMS(ObjectContext oc, Guid apptId) => Notify(PhoneOf(PatientOf(oc, apptId)), "appointment booked SMS", apptId);
        /// <summary>
        /// The patient and invitee update notices use the same request name; only the Id sent
        /// differs.
        /// </summary>
        public CommandResult<string> SendApptUpdatePatientEmail(ObjectContext oc, Guid apptId) => Notify(EmailOf(PatientOf(oc, apptId)), "appointment updated e-mail", apptId);
        public CommandResult<string> SendApptUpdatePatientSMS(ObjectContext oc, Guid apptId) => Notify(PhoneOf(PatientOf(oc, apptId)), "appointment updated SMS", apptId);
        public CommandResult<string> SendCancelPatientEmail(ObjectContext oc, Guid apptId) => Notify(EmailOf(PatientOf(oc, apptId)), "appointment canceled e-mail", apptId);
        public CommandResult<string> SendCancelPatientSMS(ObjectContext oc, Guid apptId) => Notify(PhoneOf(PatientOf(oc, apptId)), "appointment canceled SMS", apptId);
        /// <summary>
        /// Join-room notices also share request names with the invitee versions, so the Id is what
        /// tells them apart.
        /// </summary>
        public CommandResult<string> SendJoinRoomPatientEmail(ObjectContext oc, Guid apptId) => Notify(EmailOf(PatientOf(oc, apptId)), "join room e-mail", apptId);
        public CommandResult<string> SendJoinRoomPatientSMS(ObjectContext oc, Guid apptId) => Notify(PhoneOf(PatientOf(oc, apptId)), "join room SMS", apptId);

        // The invitee's notices.
        public CommandResult<string> SendInitialParticipantEmail(ObjectContext oc, Guid participantId) => Notify(EmailOf(ParticipantOf(oc, participantId)?.Participant), "invitation e-mail", participantId);
        /// <summary>
        /// An invitee row that is not found, or one whose person has no allowed phone, yields a
        /// Failure naming the request.
        /// </summary>
        public CommandResult<string> SendInitialParticipantSMS(ObjectContext oc, Guid participantId) => Notify(PhoneOf(ParticipantOf(oc, participantId)?.Participant), "invitation SMS", participantId);
        public CommandResult<string> SendUpdatedParticipantEmail(ObjectContext oc, Guid participantId) => Notify(EmailOf(ParticipantOf(oc, participantId)?.Participant), "appointment updated e-mail", participantId);
        public CommandResult<string> SendUpdatedParticipantSMS(ObjectContext oc, Guid participantId) => Notify(PhoneOf(ParticipantOf(oc, participantId)?.Participant), "appointment updated SMS", participantId);
        public CommandResult<string> SendUninvitedParticipantEmail(ObjectContext oc, Guid participantId) => Notify(EmailOf(ParticipantOf(oc, participantId)?.Participant), "uninvited e-mail", participantId);
        public CommandResult<string> SendUninvitedParticipantSMS(ObjectContext oc, Guid participantId) => Notify(PhoneOf(ParticipantOf(oc, participantId)?.Participant), "uninvited SMS", participantId);
        public CommandResult<string> SendJoinRoomParticipantEmail(ObjectContext oc, Guid participantId) => Notify(EmailOf(ParticipantOf(oc, participantId)?.Participant), "join room e-mail", participantId);
        public CommandResult<string> SendJoinRoomParticipantSMS(ObjectContext oc, Guid participantId) => Notify(PhoneOf(ParticipantOf(oc, participantId)?.Participant), "join room SMS", participantId);

        /// <summary>The calls, room joins and leaves the service recorded after the anchor.</summary>
        public CommandResult<TelehealthActivityUpdates> PollForActivityUpdates(ObjectContext oc, long anchor) =>
            DralerexTelehealthPartner.Send<TelehealthActivityUpdates>("activity updates", new { anchor });

        /// <summary>
        /// Null when the appointment, its patient or the patient's person is missing; each step is
        /// null-conditional.
        /// </summary>
        private static Person PatientOf(ObjectContext oc, Guid appointmentUid) => new AppointmentFactory(oc).FindObject(appointmentUid)?.Patient?.Person;

        /// <summary>
        /// Returns the invitee row or null; callers take its Participant person with a
        /// null-conditional access.
        /// </summary>
        private static AppointmentTelehealthParticipant ParticipantOf(ObjectContext oc, Guid participantId) => new AppointmentTelehealthParticipantFactory(oc).FindObject(participantId);

        /// <summary>The first e-mail address the person allows messaging on; null when none.</summary>
        private static string EmailOf(Person person)
        {
            // A null person gives null, so the lookups' null results pass straight through to a
            // skip or a Failure.
            if (person == null) return null;
            // Email1 wins when messaging is allowed on it and it is not blank or whitespace.
            if (person.Email1MessagingAllowed && !string.IsNullOrWhiteSpace(person.Email1)) return person.Email1;
            // Otherwise Email2 is checked the same way: Email1 disallowed with Email2 allowed and
            // filled gives Email2; both failing gives null.
            return person.Email2MessagingAllowed && !string.IsNullOrWhiteSpace(person.Email2) ? person.Email2 : null;
        }

        /// <summary>
        /// The null guard is needed because GetPersonToPhoneNumber dereferences the person; this is
        /// an instance method since it calls that public instance method.
        /// </summary>
        private string PhoneOf(Person person) => person == null ? null : GetPersonToPhoneNumber(person);

        private static void Deliver(string address, string request, string messageContent)
        {
            // No address means no request and no error; the caller cannot tell this from a
            // successful send.
            if (address == null) return;
            // Sends the address as To and the text as Message; on success the returned string is
            // discarded.
            CommandResult<string> result = DralerexTelehealthPartner.Send<string>(request, new { To = address, Message = messageContent });
            // A failed send becomes an InvalidOperationException carrying the service's error
            // description.
            if (result.IsFailure) throw new InvalidOperationException(result.GetErrorDescription());
        }

        /// <summary>
        /// The failure names the request, e.g. "No address to send the join room SMS to.";
        /// otherwise the Send result is returned as is.
        /// </summary>
        private static CommandResult<string> Notify(string address, string request, Guid id) =>
            address == null ? CommandResult.Failure<string>("No address to send the " + request + " to.")
                : DralerexTelehealthPartner.Send<string>(request, new { To = address, Id = id });

        private static CommandResult<string> Host(ObjectContext oc, Guid apptId, string request)
        {
            Appointment appointment = new AppointmentFactory(oc).FindObject(apptId);
            // A missing appointment yields "No appointment " plus the uid; otherwise the payload
            // is the uid, patient, provider and start time.
            return appointment == null ? CommandResult.Failure<string>("No appointment " + apptId + ".")
                : DralerexTelehealthPartner.Send<string>(request, new { apptId, appointment.PatientUid, appointment.ProviderUid, appointment.StartDateTime });
        }

        private static CommandResult<string> HostInvitee(ObjectContext oc, Guid participantId, string request)
        {
            AppointmentTelehealthParticipant participant = ParticipantOf(oc, participantId);
            // A missing invitee row yields "No invitee " plus the uid; otherwise its appointment
            // uid, participant uid and type are sent.
            return participant == null ? CommandResult.Failure<string>("No invitee " + participantId + ".")
                : DralerexTelehealthPartner.Send<string>(request, new { participant.AppointmentUid, participant.ParticipantUid, participant.ParticipantType });
        }
    }
}
