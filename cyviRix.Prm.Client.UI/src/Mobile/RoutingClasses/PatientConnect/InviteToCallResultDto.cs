/*
 * Carries the outcome of an invite-to-call page: the patient, the appointment, and the contact and
 * provider id lists returned when the page closes.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.PatientConnect
{
    public class InviteToCallResultDto
    {
        public Guid PatientId { get; set; }
        public Guid AppointmentId { get; set; }
        public List<Guid> ContactIds { get; set; }
        public List<Guid> ProviderIds { get; set; }
    }
}
