/*
 * Describes a non-human patient for XML serialization under the type name
 * NonHumanPatient_V2023011, with address, contact, identification, name and clinical fields as
 * plain settable properties.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("NonHumanPatient_V2023011")]
    public partial class NonHumanPatient
    {
        public AddressType Address { get; set; }
        public AlternateContactStructure AlternateContact { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public DateType DateOfBirth { get; set; }
        public CDCCode Ethnicity { get; set; }
        public Extension[] Extension { get; set; }
        public GenderAndSexType GenderAndSex { get; set; }
        public VeterinarianID Identification { get; set; }
        public string LanguageNameCode { get; set; }
        public NameComposite Names { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientLocation PatientLocation { get; set; }
        /// <summary>
        /// Paired with PregnancyIndicatorSpecified after the XmlSerializer pattern: since a bool
        /// cannot be null, that flag decides whether this value is written.
        /// </summary>
        public bool PregnancyIndicator { get; set; }
        public bool PregnancyIndicatorSpecified { get; set; }
        public CDCCode Race { get; set; }
        /// <summary>
        /// ResidenceCodeSpecified does the same for this enum, whose default would otherwise always
        /// be written.
        /// </summary>
        public ResidenceCode ResidenceCode { get; set; }
        public bool ResidenceCodeSpecified { get; set; }
        public object Species { get; set; }
    }
}
