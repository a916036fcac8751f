/*
 * Request and response shapes for inviting people to a telehealth call. Callers look up a person's
 * appointments by participant type, fetch an appointment's participants, invite providers and
 * contacts to an appointment, and uninvite a person from a list of appointments. The responses
 * report success with a flag.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.InviteToCall
{
    public partial class InviteToCall
    {
    }

    public partial class InviteToCallGetAppointmentListByPersonRequestDto
    {
        /// <summary>
        /// An unset value is that enum's zero value.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.AppointmentTelehealthParticipantBase.ParticipantTypes ParticipantType { get; set; }
        public Guid PatientUid { get; set; }
        public Guid PersonUid { get; set; }
    }

    public partial class InviteToCallGetAppointmentListByPersonResponseDto
    {
        /// <summary>
        /// Stays null when unset, as do the other lists in this namespace.
        /// </summary>
        public List<Guid> AppointmentUidList { get; set; }
    }

    public partial class InviteToCallGetParticipantsRequestDto
    {
        public Guid AppointmentId { get; set; }
    }

    public partial class InviteToCallGetParticipantsResultDto
    {
        public List<Guid> AppointmentTelehealthParticipantIds { get; set; }
        public List<Guid> ContactIds { get; set; }
        /// <summary>
        /// False unless set; the three id lists come back alongside it.
        /// </summary>
        public bool GetSuccess { get; set; }
        public List<Guid> ProviderIds { get; set; }
    }

    public partial class InviteToCallParticipantsByPatientIdRequestDto
    {
    }

    public partial class InviteToCallParticipantsRequestDto
    {
        public Guid AppointmentId { get; set; }
        public List<Guid> ContactIds { get; set; }
        public List<Guid> ProviderIds { get; set; }
        /// <summary>
        /// A Guid, so Guid.Empty when unset, like AppointmentId.
        /// </summary>
        public Guid UserId { get; set; }
    }

    public partial class InviteToCallUninvitePersonFromAppointmentListRequestDto
    {
        public List<Guid> AppointmentUidList { get; set; }
        public Guid PersonUid { get; set; }
    }

    public partial class InviteToCallUninvitePersonFromAppointmentListResponseDto
    {
        /// <summary>
        /// False unless set.
        /// </summary>
        public bool IsSuccessful { get; set; }
    }

    public partial class IsNewAppointment
    {
    }
}
