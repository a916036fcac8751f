/*
 * Result of an external medication history lookup: the prescriber and patient involved, the
 * dispensed medications, and an error message.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class ExternalMedicationHistory
    {
        public string ErrorMessage { get; set; }
        public Prescriber Prescriber { get; set; }
        public Patient Patient { get; set; }
        public List<MedicationDispensed> MedicationsDispensed { get; set; }
    }
}
