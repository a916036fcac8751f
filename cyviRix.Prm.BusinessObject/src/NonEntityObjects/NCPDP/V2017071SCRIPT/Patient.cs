/*
 * Flattened patient record that also inherits PatientFullTypeAbstract's Item. The serializer
 * writes that inherited HumanPatient or NonHumanPatient element before these fields.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class Patient : PatientFullTypeAbstract
    {
        public PatientID Identification { get; set; }
        public NameType Name { get; set; }
        public NameType FormerName { get; set; }
        public Gender Gender { get; set; }
        public DateType DateOfBirth { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public PatientLocation PatientLocation { get; set; }
        public string LanguageNameCode { get; set; }
        public ResidenceCode ResidenceCode { get; set; }
        /// <summary>
        /// Each XxxSpecified flag in this class decides whether its paired element is written. For
        /// example, with PregnancyIndicator true but PregnancyIndicatorSpecified false, no
        /// PregnancyIndicator element appears. Reading sets the flag when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidenceCodeSpecified { get; set; }
        public bool PregnancyIndicator { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PregnancyIndicatorSpecified { get; set; }
        public CDCCode Race { get; set; }
        public CDCCode Ethnicity { get; set; }
        /// <summary>
        /// Items are written as repeated SubstanceUse elements with no wrapper, unlike
        /// PatientFullAbstract, which wraps them as Substance children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SubstanceUse")]
        public Substances[] SubstanceUse { get; set; }
        public AlternateContactStructure AlternateContact { get; set; }
        public string GestationalAge { get; set; }
        public HospiceIndicator HospiceIndicator { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HospiceIndicatorSpecified { get; set; }
        public FinancialGuarantorType FinancialGuarantor { get; set; }
    }
}
