/*
 * Manages the participants of an invite-to-call appointment. It holds provider and contact Guid
 * lists and takes results from an invite-to-call DTO. It returns participant strings, participant
 * names, or a telehealth participants DTO.
 */
using AppService.Core.Models.InviteToCall;
using AppService.Core.Models.PatientConnect;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.PatientConnect;
using System.Collections.Generic;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
  public interface IInviteToCallAppointmentParticipant
  {
    List<string> Getparticipants();
    List<string> GetParticipantNames(InviteToCallGetParticipantsResultDto itcpResultDto);
    AppointmentTelehealthParticipantsDto GetTelehealthParticipantsDto();
    void SetParticipants(InviteToCallResultDto itcResultsDto);
    void UpdateParticipants();

    List<Guid> Providers { get; set; }
    List<Guid> Contacts { get; set; }
  }
}
