/*
 * Keeps an appointment's telehealth invitation list in step with client requests by editing
 * AppointmentTelehealthParticipant rows, matched by person id and participant type. Reads hide
 * uninvited rows. UpdateParticipants reconciles the wanted contacts and providers against the
 * existing rows: it flips IsUninvited on rows that exist and creates rows for newcomers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.InviteToCall;
using AppService.Core.Models.InviteToCall.Participants;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.InviteToCall;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using ParticipantTypes = cyviRix.Prm.BusinessObject.AppointmentTelehealthParticipantBase.ParticipantTypes;

namespace cyviRix.FrameworkBO.Appointments
{
    /// <summary>
    /// The people invited to an appointment's telehealth call (contacts and external providers), kept as the
    /// appointment's AppointmentTelehealthParticipant rows; an uninvited one stays with IsUninvited set, so the
    /// notice of it can still be sent. Nothing here saves: the caller's context does.
    /// </summary>
    public class InviteToCallService : IInviteToCallService
    {
        public CommandResult<InviteToCallGetParticipantsResultDto> GetParticipants(ObjectContext objectContext, InviteToCallGetParticipantsRequestDto request)
        {
            // Uninvited rows stay stored but are hidden here; patient rows appear in the combined
            // id list but in neither typed list.
            List<AppointmentTelehealthParticipant> invited = Participants(objectContext, request.AppointmentId).Where(p => !p.IsUninvited).ToList();
            return CommandResult.Success(new InviteToCallGetParticipantsResultDto
            {
                AppointmentTelehealthParticipantIds = invited.Select(p => p.ParticipantUid).ToList(),
                ContactIds = invited.Where(p => p.ParticipantType == ParticipantTypes.Contact).Select(p => p.ParticipantUid).ToList(),
                ProviderIds = invited.Where(p => p.ParticipantType == ParticipantTypes.ExternalProvider).Select(p => p.ParticipantUid).ToList(),
                GetSuccess = true
            });
        }

        /// <summary>The request's contacts and providers become the invited ones; the others of those types are uninvited.</summary>
        public CommandResult<InviteToCallParticipantsResultDto> UpdateParticipants(ObjectContext objectContext, InviteToCallParticipantsRequestDto request)
        {
            List<AppointmentTelehealthParticipant> existing = Participants(objectContext, request.AppointmentId).ToList();
            // Each wanted entry pairs an id with its type, so the same person can be wanted as
            // both contact and provider and then gets one row per type.
            var wanted = (request.ContactIds ?? new List<Guid>()).Select(id => (id, type: ParticipantTypes.Contact))
                .Concat((request.ProviderIds ?? new List<Guid>()).Select(id => (id, type: ParticipantTypes.ExternalProvider))).ToList();
            // Patient rows are never touched; a row wanted again has IsUninvited set back to
            // false, so a returning participant reuses its old row.
            foreach (AppointmentTelehealthParticipant participant in existing.Where(p => p.ParticipantType != ParticipantTypes.Patient))
                participant.IsUninvited = !wanted.Contains((participant.ParticipantUid, participant.ParticipantType));
            // Only pairs with no row at all, invited or not, get a new row, keyed by a fresh Guid.
            foreach (var (id, type) in wanted.Where(w => !existing.Any(p => p.ParticipantUid == w.id && p.ParticipantType == w.type)))
            {
                AppointmentTelehealthParticipant participant = new AppointmentTelehealthParticipantFactory(objectContext).CreateObject(Guid.NewGuid());
                participant.AppointmentUid = request.AppointmentId;
                participant.ParticipantUid = id;
                participant.ParticipantType = type;
            }
            return CommandResult.Success(new InviteToCallParticipantsResultDto { IsSuccessful = true });
        }

        /// <summary>Participants are valid when each is a person of the database.</summary>
        public CommandResult<InviteToCallParticipantsResultDto> ValidateParticipants(ObjectContext objectContext, InviteToCallParticipantsRequestDto request)
        {
            var people = new PersonFactory(objectContext);
            // Contacts and providers are both looked up as Person rows; a request with no ids is
            // valid, since All gives true on an empty sequence.
            bool valid = (request.ContactIds ?? new List<Guid>()).Concat(request.ProviderIds ?? new List<Guid>()).All(id => people.FindObject(id) != null);
            return CommandResult.Success(new InviteToCallParticipantsResultDto { IsSuccessful = valid });
        }

        /// <summary>The request names no participants, so there is nothing to refuse.</summary>
        public CommandResult<InviteToCallParticipantsResultDto> ValidateParticipants(ObjectContext objectContext, InviteToCallParticipantsByPatientIdRequestDto request)
        {
            return CommandResult.Success(new InviteToCallParticipantsResultDto { IsSuccessful = true });
        }

        /// <summary>The appointments the person is invited to as the type, of the patient when one is named.</summary>
        public CommandResult<InviteToCallGetAppointmentListByPersonResponseDto> GetAppointmentListByPerson(ObjectContext objectContext, InviteToCallGetAppointmentListByPersonRequestDto request)
        {
            // Guid.Empty as PatientUid means any patient; rows whose appointment is gone are
            // skipped, and each appointment id is listed once.
            var appointments = new AppointmentTelehealthParticipantFactory(objectContext).Find("ParticipantUid = {0}", request.PersonUid)
                .Where(p => p.ParticipantType == request.ParticipantType && !p.IsUninvited && p.Appointment != null
                    && (request.PatientUid == Guid.Empty || p.Appointment.PatientUid == request.PatientUid))
                .Select(p => p.AppointmentUid).Distinct().ToList();
            return CommandResult.Success(new InviteToCallGetAppointmentListByPersonResponseDto { AppointmentUidList = appointments });
        }

        public CommandResult<InviteToCallUninvitePersonFromAppointmentListResponseDto> UninvitePersonFromAppointmentList(ObjectContext objectContext, InviteToCallUninvitePersonFromAppointmentListRequestDto request)
        {
            // Marks every row of the person on the listed appointments, whatever its type; a
            // missing list changes nothing.
            foreach (Guid appointmentUid in request.AppointmentUidList ?? new List<Guid>())
                foreach (AppointmentTelehealthParticipant participant in Participants(objectContext, appointmentUid).Where(p => p.ParticipantUid == request.PersonUid))
                    participant.IsUninvited = true;
            return CommandResult.Success(new InviteToCallUninvitePersonFromAppointmentListResponseDto { IsSuccessful = true });
        }

        /// <summary>
        /// All rows of the appointment, uninvited ones included; callers filter them.
        /// </summary>
        private static IEnumerable<AppointmentTelehealthParticipant> Participants(ObjectContext objectContext, Guid appointmentUid)
        {
            return new AppointmentTelehealthParticipantFactory(objectContext).Find("AppointmentUid = {0}", appointmentUid);
        }
    }
}
