namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Payer and coverage details for one benefit.
    /// </summary>
    public class RxBenefitsCoordination
    {
        public string GroupID { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// The number or alphanumeric code assigned to the patient by the payer. | Values: Text
        /// </summary>
        /// <remarks></remarks>
        public string CardholderID { get; set; }
        /// <summary>
        /// This data element contains the number or alphanumeric code assigned to the patient by the payer or processor for standard identification of the particular patient. Usually, the Member ID can be found on the front of the Member's Identification Card.
        /// </summary>
        /// <remarks>Element: Rx.Patient.Member ID | Values: AN | Format: AN 1-20</remarks>
        public string PBMMemberID { get; set; }
        /// <summary>
        /// Free text, unlike a typed relationship value.
        /// </summary>
        public string PatientRelationship { get; set; }
        public string PersonCode { get; set; }
        public RxPersonName CardHolderName { get; set; }
        public RxAddress Address { get; set; }
        public RxCommunicationNumber[] CommunicationNumbers { get; set; }
        public RxDateRange AvailabilityDate { get; set; }
        public string Consent { get; set; }
        public string PayerName { get; set; }
        public string PayerType { get; set; }
        public string PayerResponsibilityCode { get; set; }
        public RxIdentification[] PayerIdentification { get; set; }
        public RxPersonName ResponsibleParty { get; set; }
        /// <summary>
        /// Several responsibility periods are allowed, and any of them may be open-ended.
        /// </summary>
        public RxDateRange[] ResponsibilityDate { get; set; }
        public string ServiceTypeCoded { get; set; }
        public string InterchangeControlNumber { get; set; }
        /// <summary>
        /// Holds nested benefit coordination records, so the structure can repeat recursively
        /// through this correction.
        /// </summary>
        public RxPriorPeriodCorrection PriorPeriodCorrection { get; set; }
        public class RxPriorPeriodCorrection
        {
            public RxBenefitsCoordination[] BenefitsCoordination { get; set; }
            public RxDateRange CorrectionDate { get; set; }
            public string CorrectionType { get; set; }
        }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        public string[] DrugCoverageStatusCode { get; set; }
    }
}
