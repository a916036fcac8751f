/*
 * Request pairing a patient with the prescriber asking for medication history.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class MedicationHistoryRequest
    {
        public Patient Patient { get; set; }

        public Prescriber Prescriber { get; set; }
    }
}
