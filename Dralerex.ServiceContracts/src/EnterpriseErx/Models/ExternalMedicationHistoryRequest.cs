/*
 * Request for external medication history for a patient under a prescriber, with a consent code
 * and an optional start and end date.
 */
using System;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class ExternalMedicationHistoryRequest
    {

        public Patient Patient { get; set; }

        public Prescriber Prescriber { get; set; }

        public string PatientConsentCode { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
