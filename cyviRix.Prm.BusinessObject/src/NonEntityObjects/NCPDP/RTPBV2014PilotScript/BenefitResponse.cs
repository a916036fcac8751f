/*
 * The response uses the same parts as BenefitRequest, plus a Response result. Its
 * MedicationRequestedInformation holds a single entry, not an array.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitResponse
    {
        public BenefitsCoordinationBenefitCheck BenefitsCoordination { get; set; }
        /// <summary>
        /// Unlike the request's array, this property holds at most one entry.
        /// </summary>
        public BenefitRequestMedicationRequestedInformation MedicationRequestedInformation { get; set; }
        public NonHumanPatient Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
        public BenefitResponseType Response { get; set; }
    }
}
