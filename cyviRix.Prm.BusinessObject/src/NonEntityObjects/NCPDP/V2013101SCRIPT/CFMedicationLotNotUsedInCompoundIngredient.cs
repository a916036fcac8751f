/*
 * Describes one medication with no lot in compound ingredients, as the Medication of a product
 * inquiry. It mixes local types with types from the V2023011 SCRIPT namespace. Each optional
 * enum-like field has a Specified flag that decides whether it is written. Its members match
 * CFMedicationLotOptional apart from PeriodEnd, DeliveredOnDate and NumberOfPackagesToBeDispensed.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class CFMedicationLotNotUsedInCompoundIngredient
    {
        public string DrugDescription { get; set; }
        /// <summary>
        /// The product comes from the V2023011 namespace, not from this version's own types.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductCF Product { get; set; }
        public Quantity Quantity { get; set; }
        /// <summary>
        /// Counts and supplies are strings, so the text is kept as given and is never parsed as a
        /// number.
        /// </summary>
        public string DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public DateType PeriodEnd { get; set; }
        /// <summary>
        /// Present here but not in CFMedicationLotOptional.
        /// </summary>
        public DateType DeliveredOnDate { get; set; }
        public SubstitutionType Substitutions { get; set; }
        public string NumberOfRefills { get; set; }
        public Diagnosis Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string Note { get; set; }
        public DrugUseEvaluation DrugUseEvaluation { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        /// <summary>
        /// PriorAuthorizationStatus is written only while this is true; a freshly built object
        /// leaves it false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public Sig Sig { get; set; }
        public string PharmacyRequestedRefills { get; set; }
        public DoNotFill DoNotFill { get; set; }
    
        /// <summary>
        /// Controls whether DoNotFill is written, in the same way.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified { get; set; }
        public string RefillsRemaining { get; set; }
        /// <summary>
        /// The property name is used as the element name, so renaming it changes the XML.
        /// </summary>
        public string HistoryPresciberOrderNumber { get; set; }
        public OrderCaptureMethod OrderCaptureMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified { get; set; }
        public OptionalPharmacy Pharmacy { get; set; }
        /// <summary>
        /// Prescriber uses the V2023011 history prescriber choice type.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.HistoryPrescriberChoice Prescriber { get; set; }
        public HistorySourceWithoutPayment HistorySource { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public SplitScriptIndicator SplitScript { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string ManufacturerName { get; set; }
    
        /// <summary>
        /// Each lot number becomes its own LotNumber element with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public LotNumber[] LotNumber { get; set; }
        /// <summary>
        /// Named NumberOfPackagesToBeDispensed here, whereas CFMedicationLotOptional uses
        /// NumberOfPackagesDispensed, so the two write different element names.
        /// </summary>
        public string NumberOfPackagesToBeDispensed { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NeedNoLaterThan NeedNoLaterThan { get; set; }
    
        /// <summary>
        /// Each procedure code is written as its own ProcedureCodes element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
