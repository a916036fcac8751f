namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Information exchange initiated by a prescriber to a processor/PBM
    /// to send a request to expedite the approval of prior authorization
    /// request to the health plan.
    /// </summary>
    public class PAInitiationRequest : RxMessageBody
    {
        /// <summary>
        /// An array, because a prior authorization may involve several payers, unlike the single
        /// BenefitsCoordination on NewRx.
        /// </summary>
        public RxBenefitsCoordination[] BenefitsCoordination { get; set; }
        public RxFacility Facility { get; set; }
        public RxMedication MedicationPrescribed { get; set; }
        public string PAPriorityIndicator { get; set; }
        public string PAReferenceID { get; set; }
        public RxPatient Patient { get; set; }
        public RxPharmacy Pharmacy { get; set; }
        public RxProvider Prescriber { get; set; }
        public RxProvider Provider { get; set; }
        public string RequestReferenceNumber { get; set; }
        public RxProvider Supervisor { get; set; }
        public string[][] Extension { get; set; }
    }
}
