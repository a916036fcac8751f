/*
 * Holds a chart note's sign-off and billing state: its appointment, owner, billing and clinical
 * supervisors, owner and supervisor signature dates, ready-to-bill date and status.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.ChartNote
{
    public class ChartNote
    {
        public string ChartNoteID { get; set; }

        public string AppointmentID { get; set; }

        /// <summary>
        /// Nullable, like the other dates here, so null means no date is recorded.
        /// </summary>
        public DateTimeOffset? OwnerSignatureDate { get; set; }

        /// <summary>
        /// The Clinical Supervisor cannot change these.
        /// </summary>
        public DateTimeOffset? ClinicalSupervisorSignatureDate { get; set; }

        public Provider BillingSupervisorProvider { get; set; }

        public Provider ClinicalSupervisorProvider { get; set; }
        public HealthCareWorker NoteOwner { get; set; }
        public DateTimeOffset? ReadyToBillDate { get; set; }
        public ChartNoteStatus ChartNoteStatus { get; set; }
    }
}
