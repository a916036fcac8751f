/*
 * A Medication extended with where and how it was dispensed: the pharmacy, the prescriber, the
 * eligibility payer's name and IDs, and the days supplied.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class MedicationDispensed : Medication
    {
        public Pharmacy Pharmacy { get; set; }

        public Prescriber Prescriber { get; set; }

        public string EligibilityPayerName { get; set; }

        public string EligibilityPayerID { get; set; }

        public string EligibilityPayerMemberID { get; set; }

        public int? DaysSupply { get; set; }
    }
}
