/*
 * Consent details that SigEntity's Drug setter checks when a drug requires consent.
 */
namespace AppService.DomainLayer.Medications.Entities
{
    public class MedicationConsent
    {
        public string HowDiscussed { get; set; }
        public string Symtom { get; set; }
    }
}
