/*
 * Human patient detail that PatientFullTypeAbstract writes as its HumanPatient element. It carries
 * the newer Names and GenderAndSex members, the latter taken from the V2023011SCRIPT namespace,
 * side by side with the older Name, FormerName and V2017071SCRIPT Gender. Nothing here keeps the
 * two sets consistent, so each is written exactly as filled.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Patient))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientMandatoryAddress))]
    public partial class PatientFullAbstract
    {
        public PatientID Identification { get; set; }
        public NameComposite Names { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.GenderAndSexType GenderAndSex { get; set; }
        public DateType DateOfBirth { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public PatientLocation PatientLocation { get; set; }
        public string LanguageNameCode { get; set; }
        public ResidenceCode ResidenceCode { get; set; }
    
        /// <summary>
        /// ResidenceCode, PregnancyIndicator and HospiceIndicator are written only when their
        /// Specified flags are true. A true PregnancyIndicator whose flag is false is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidenceCodeSpecified { get; set; }
        public bool PregnancyIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PregnancyIndicatorSpecified { get; set; }
        public CDCCode Race { get; set; }
        public CDCCode Ethnicity { get; set; }
    
        /// <summary>
        /// Written as one SubstanceUse wrapper holding a Substance element per item; two items give
        /// a SubstanceUse element containing two Substance children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Substance", IsNullable = false)]
        public Substances[] SubstanceUse { get; set; }
        public AlternateContactStructure AlternateContact { get; set; }
        public string GestationalAge { get; set; }
        public HospiceIndicator HospiceIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HospiceIndicatorSpecified { get; set; }
        public FinancialGuarantorType FinancialGuarantor { get; set; }
    
        /// <summary>
        /// Diagnosis and Extension items repeat directly under the patient element, without a
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Gender Gender { get; set; }
        public NameType Name { get; set; }
        public NameType FormerName { get; set; }
    }
}
