/*
 * Telehealth messaging for appointments and their participants through an ObjectContext. Most Send
 * members come in Email and SMS pairs, take either an appointment uid or a participant uid, and
 * return CommandResult<string>. The four Send…Message members take free text and return nothing.
 * The configured cancellation and consent wording is read with the Get… members and written with
 * the Update… members, which also take the CurrentUserDto making the change.
 */
using System;
using AppService.Core.Models.PatientConnect;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.Services.Auditing.Models;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IDralerexTelehealthService
    {
        CommandResult<PatientConnectConfigurationCancellationDto> GetConfiguredCancellationLanguage(ObjectContext objectContext);
        CommandResult<PatientConnectConfigurationConsentDto> GetConfiguredConsentLanguage(ObjectContext objectContext);
        /// <summary>
        /// Reads a phone number from a Person without any ObjectContext, unlike most members here.
        /// </summary>
        string GetPersonToPhoneNumber(Person participant);
        /// <summary>
        /// Returns a nullable bool, so callers must handle three outcomes: true, false and null.
        /// </summary>
        bool? RefreshClientRegistration(ObjectContext objectContext);
        void SendParticipantMessageEmail(ObjectContext objectContext, Guid id, string messageContent);
        void SendParticipantMessageSMS(ObjectContext objectContext, Guid id, string messageContent);
        void SendPatientMessageEmail(ObjectContext objectContext, Guid appointmentUid, string messageContent);
        void SendPatientMessageSMS(ObjectContext objectContext, Guid appointmentUid, string messageContent);
        CommandResult<string> SendTelehealthAppointment(ObjectContext oc, Guid apptId);
        CommandResult<string> SendTelehealthAppointmentParticipant(ObjectContext oc, Guid participantId);
        CommandResult<string> SendTelehealthAppointmentParticipantUninvited(ObjectContext oc, Guid participantId);
        /// <summary>
        /// Hands the service an IDralerexTelehealthServiceTransmission; no other member accepts
        /// one.
        /// </summary>
        void SetTransmissionService(IDralerexTelehealthServiceTransmission transmissionService);
        CommandResult<PatientConnectConfigurationCancellationDto> UpdateConfiguredCancellationLanguage(ObjectContext objectContext, PatientConnectConfigurationCancellationDto cancellationDto, CurrentUserDto user);
        CommandResult<PatientConnectConfigurationConsentDto> UpdateConfiguredConsentLanguage(ObjectContext objectContext, PatientConnectConfigurationConsentDto configConsentDto, CurrentUserDto user);
        CommandResult<string> SendApptUpdatePatientEmail(ObjectContext oc, Guid apptId);
        CommandResult<string> SendApptUpdatePatientSMS(ObjectContext oc, Guid apptId);
        CommandResult<string> SendCancelPatientEmail(ObjectContext oc, Guid apptId);
        CommandResult<string> SendCancelPatientSMS(ObjectContext oc, Guid apptId);
        CommandResult<string> SendInitialPatientEmail(ObjectContext oc, Guid apptId);
        CommandResult<string> SendInitialPatientSMS(ObjectContext oc, Guid apptId);
        CommandResult<string> SendJoinRoomPatientEmail(ObjectContext oc, Guid apptId);
        CommandResult<string> SendJoinRoomPatientSMS(ObjectContext oc, Guid apptId);
        CommandResult<string> SendTelehealthAppointmentCancel(ObjectContext oc, Guid apptId);
        CommandResult<string> SendInitialParticipantEmail(ObjectContext oc, Guid participantId);
        CommandResult<string> SendInitialParticipantSMS(ObjectContext oc, Guid participantId);
        CommandResult<string> SendJoinRoomParticipantEmail(ObjectContext oc, Guid participantId);
        CommandResult<string> SendJoinRoomParticipantSMS(ObjectContext oc, Guid participantId);
        CommandResult<string> SendUninvitedParticipantEmail(ObjectContext oc, Guid participantId);
        CommandResult<string> SendUninvitedParticipantSMS(ObjectContext oc, Guid participantId);
        CommandResult<string> SendUpdatedParticipantEmail(ObjectContext oc, Guid participantId);
        CommandResult<string> SendUpdatedParticipantSMS(ObjectContext oc, Guid participantId);
        /// <summary>
        /// Takes a long anchor as its only input besides the context, and returns
        /// TelehealthActivityUpdates wrapped in a CommandResult.
        /// </summary>
        CommandResult<TelehealthActivityUpdates> PollForActivityUpdates(ObjectContext oc, long anchor);
    }
}
