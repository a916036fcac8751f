/*
 * Describes a prescribed medication for prior authorization as a flat set of properties, most of
 * them arrays, one for each element the message can carry. An array without an XmlElement
 * attribute serializes as a wrapper element named after the property, with the items inside it.
 * XmlArrayItem fixes the name of the item elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class PAPrescribedMedication
    {
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DateType[] DateValidated { get; set; }
        public string[] DaysSupply { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DateType[] DeliveredOnDate { get; set; }
        public Diagnosis Diagnosis { get; set; }
        public DoNotFillCode[] DoNotFill { get; set; }
        /// <summary>
        /// Items are written as DrugCoded elements inside a DrugCoded wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DrugCoded")]
        public DrugCoded[] DrugCoded { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("DrugCoverageStatusCode")]
        public DrugCoverageStatusCode[] DrugCoverageStatusCode { get; set; }
        public string DrugDescription { get; set; }
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DateType[] EffectiveDate { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DateType[] ExpirationDate { get; set; }
        public string[] HistoryPrescriberOrderNumber { get; set; }
        public HistorySource[] HistorySource { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DateType[] LastFillDate { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("LotNumber")]
        public LotNumber[] LotNumber { get; set; }
        public string[] ManufacturerName { get; set; }
        public string[] Note { get; set; }
        public string[] NumberOfRefills { get; set; }
        /// <summary>
        /// The items are OrderCaptureMethodCode objects, not the OrderCaptureMethod struct that
        /// holds its code as text.
        /// </summary>
        public OrderCaptureMethodCode[] OrderCaptureMethod { get; set; }
        public OptionalPharmacy[] Pharmacy { get; set; }
        public string[] PharmacyRequestedRefills { get; set; }
        public Prescriber Prescriber { get; set; }
        public string[] PriorAuthorization { get; set; }
        public PriorAuthorizationStatusCode[] PriorAuthorizationStatus { get; set; }
        public Quantity[] Quantity { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
        /// <summary>
        /// Under XmlSerializer's Specified convention, ReasonForSubstitutionCodeUsed is written
        /// only while this is true, and reading that element sets this to true.
        /// </summary>
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public string[] RefillsRemaining { get; set; }
        public Sig[] Sig { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DateType[] SoldDate { get; set; }
        public SplitScriptIndicator SplitScript { get; set; }
        /// <summary>
        /// Same convention: SplitScript is written only while this is true; otherwise its default
        /// enum value is dropped.
        /// </summary>
        public bool SplitScriptSpecified { get; set; }
        public SubstitutionCode Substitutions { get; set; }
        /// <summary>
        /// Substitutions is written only while this is true.
        /// </summary>
        public bool SubstitutionsSpecified { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeZone")]
        public TimeZone[] TimeZone { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DateType[] WrittenDate { get; set; }
    }
}
