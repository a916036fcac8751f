/*
 * Groups the parts of one benefit check request: coordination, patient, pharmacy, prescriber, and
 * any number of requested medication entries.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitRequest
    {
        public BenefitsCoordinationBenefitCheck BenefitsCoordination { get; set; }
        /// <summary>
        /// An array, so one request can carry several medication entries; it may also be null or
        /// empty.
        /// </summary>
        public BenefitRequestMedicationRequestedInformation[] MedicationRequestedInformation { get; set; }
        public NonHumanPatient Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
    }
}
