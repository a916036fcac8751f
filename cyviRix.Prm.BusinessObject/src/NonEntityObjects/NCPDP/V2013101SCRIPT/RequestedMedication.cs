/*
 * Holds a requested medication for XmlSerializer under the XML type name
 * RequestedMedication_V2013101, with no logic of its own. Unlike its siblings, many members here
 * are arrays without XmlElement. The serializer writes these inside a wrapper element named after
 * the property, with one child per item named after the item type. Arrays tagged XmlElement stay
 * flat repeated siblings, and those tagged XmlArrayItem keep the wrapper but rename the items.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("RequestedMedication_V2013101")]
    public class RequestedMedication
    {
        public string DrugDescription { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductMandatory Product { get; set; }
        /// <summary>
        /// With no attribute, Quantity[] is written as a &lt;Quantity&gt; wrapper holding one child
        /// element per item.
        /// </summary>
        public Quantity[] Quantity { get; set; }
        /// <summary>
        /// String arrays without attributes get &lt;string&gt; item elements, so a DaysSupply of
        /// {"30"} becomes &lt;DaysSupply&gt;&lt;string&gt;30&lt;/string&gt;&lt;/DaysSupply&gt;.
        /// </summary>
        public string[] DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public SubstitutionType Substitutions { get; set; }
        public string[] NumberOfRefills { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string[] Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        /// <summary>
        /// Sig, PharmacyRequestedRefills, RefillsRemaining and HistoryPrescriberOrderNumber follow
        /// the same wrapper-plus-items layout. An empty array writes an empty wrapper, and a null
        /// one writes nothing.
        /// </summary>
        public Sig[] Sig { get; set; }
        public string[] PharmacyRequestedRefills { get; set; }
        public DoNotFill DoNotFill { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified { get; set; }
        public string[] RefillsRemaining { get; set; }
        public string[] HistoryPrescriberOrderNumber { get; set; }
        public OrderCaptureMethod OrderCaptureMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified { get; set; }
        /// <summary>
        /// Pharmacy and HistorySource are arrays of OptionalPharmacy and HistorySource here, where
        /// the sibling classes hold a single value.
        /// </summary>
        public OptionalPharmacy[] Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public HistorySource[] HistorySource { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public SplitScriptIndicator SplitScript { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string[] ManufacturerName { get; set; }
        /// <summary>
        /// XmlArrayItem keeps a &lt;LotNumber&gt; wrapper and names each item &lt;LotNumber&gt;,
        /// giving &lt;LotNumber&gt;&lt;LotNumber&gt;…&lt;/LotNumber&gt;&lt;/LotNumber&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("LotNumber")]
        public LotNumber[] LotNumber { get; set; }
        public RxFillIndicator RxFillIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ServiceStructure Service { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.IVAdministrationType IVAdministration { get; set; }
        public TreatmentIndicator TreatmentIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TreatmentIndicatorSpecified { get; set; }
        public ProphylacticOrEpisodic ProphylacticOrEpisodic { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProphylacticOrEpisodicSpecified { get; set; }
        public string CurrentTreatmentCycle { get; set; }
        public string NumberOfCyclesPlanned { get; set; }
        /// <summary>
        /// Titration and NeedNoLaterThan use V2023011SCRIPT types through global::.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.TitrationType Titration { get; set; }
        public string NumberOfPackagesToBeDispensed { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NeedNoLaterThan NeedNoLaterThan { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        /// <summary>
        /// The five DateType members are separate optional elements, and a null one is simply not
        /// written.
        /// </summary>
        public DateType DateValidated { get; set; }
        public DateType DeliveredOnDate { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public DateType SoldDate { get; set; }
        /// <summary>
        /// DrugCoded and DrugCoverageStatusCode each keep a wrapper named after the property, with
        /// items renamed by XmlArrayItem.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DrugCoded")]
        public DrugCoded[] DrugCoded { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("DrugCoverageStatusCode")]
        public DrugCoverageStatusCode[] DrugCoverageStatusCode { get; set; }
        /// <summary>
        /// PriorAuthorization is a separate element from PriorAuthorizationNumber above, and both
        /// are free text.
        /// </summary>
        public string PriorAuthorization { get; set; }
        /// <summary>
        /// XmlSerializer matches this flag to Substitutions by name, not by position. Substitutions
        /// is therefore written only when this is true, even though the two are declared far apart.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SubstitutionsSpecified { get; set; }
        /// <summary>
        /// TimeZone items sit inside a &lt;TimeZone&gt; wrapper, and each item is also named
        /// &lt;TimeZone&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeZone")]
        public TimeZone[] TimeZone { get; set; }
    }
}
