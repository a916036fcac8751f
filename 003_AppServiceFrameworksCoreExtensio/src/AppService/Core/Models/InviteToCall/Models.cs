using System;
using System.Collections.Generic;

namespace AppService.Core.Models.InviteToCall
{
    public partial class InviteToCall
    {
    }

    public partial class InviteToCallGetAppointmentListByPersonRequestDto
    {
        public string ParticipantType { get; set; }
        public Guid PatientUid { get; set; }
        public Guid PersonUid { get; set; }
    }

    public partial class InviteToCallGetAppointmentListByPersonResponseDto
    {
        public string AppointmentUidList { get; set; }
    }

    public partial class InviteToCallGetParticipantsRequestDto
    {
        public Guid AppointmentId { get; set; }
    }

    public partial class InviteToCallGetParticipantsResultDto
    {
        public List<Guid> AppointmentTelehealthParticipantIds { get; set; }
        public IEnumerable<Guid> ContactIds { get; set; }
        public bool GetSuccess { get; set; }
        public IEnumerable<Guid> ProviderIds { get; set; }
    }

    public partial class InviteToCallParticipantsByPatientIdRequestDto
    {
    }

    public partial class InviteToCallParticipantsRequestDto
    {
        public Guid AppointmentId { get; set; }
        public List<Guid> ContactIds { get; set; }
        public List<Guid> ProviderIds { get; set; }
        public Guid UserId { get; set; }
    }

    public partial class InviteToCallUninvitePersonFromAppointmentListRequestDto
    {
        public string AppointmentUidList { get; set; }
        public Guid PersonUid { get; set; }
    }

    public partial class InviteToCallUninvitePersonFromAppointmentListResponseDto
    {
        public bool IsSuccessful { get; set; }
    }

    public partial class IsNewAppointment
    {
    }
}
