/*
 * Holds one dispensed-medication record for a fill message as properties for XML serialization,
 * under the version-suffixed XML type name RxFillDispensedMedication_V2013101. Several property
 * types come from the V2023011SCRIPT namespace. Each property paired with an XmlIgnore'd Specified
 * flag is written only when that flag is true. Array properties are written as repeated sibling
 * elements with no wrapper.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("RxFillDispensedMedication_V2013101")]
    public class RxFillDispensedMedication
    {
        public string DrugDescription { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductCompoundLotNotUsed Product { get; set; }
        public Quantity Quantity { get; set; }
        /// <summary>
        /// DaysSupply, NumberOfRefills, RefillsRemaining and similar counts are strings, so message
        /// text passes through with no numeric parsing or range check here.
        /// </summary>
        public string DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public SubstitutionType Substitutions { get; set; }
        public string NumberOfRefills { get; set; }
    
        /// <summary>
        /// Each Diagnosis entry becomes its own Diagnosis element in array order; a null or empty
        /// array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        /// <summary>
        /// Must be true for PriorAuthorizationStatus to be written; when reading, the serializer
        /// sets it only if the element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public Sig Sig { get; set; }
        public string PharmacyRequestedRefills { get; set; }
        public DoNotFill DoNotFill { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified { get; set; }
        public string RefillsRemaining { get; set; }
        public string HistoryPrescriberOrderNumber { get; set; }
        public OrderCaptureMethod OrderCaptureMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public HistorySourceWithoutPayment HistorySource { get; set; }
        public SplitScriptIndicator SplitScript { get; set; }
    
        /// <summary>
        /// SplitScript is a struct and can never be null, so this flag is the only way to leave it
        /// out; an unset struct written with the flag true carries a null Value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string ManufacturerName { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public LotNumber[] LotNumber { get; set; }
        public RxFillIndicator RxFillIndicator { get; set; }
    
        /// <summary>
        /// With this flag true and RxFillIndicator never assigned, the default member All is
        /// written, because All is the enum's zero value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified { get; set; }
        public DispensedPackageMethod DispensedPackageMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensedPackageMethodSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("WarningLabel")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CFWarningLabelForRxFill[] WarningLabel { get; set; }
        public string NumberOfPackagesDispensed { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NeedNoLaterThan NeedNoLaterThan { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes { get; set; }
    
        /// <summary>
        /// Each string becomes a separate RxBarCode element, so three codes give three sibling
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RxBarCode")]
        public string[] RxBarCode { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
