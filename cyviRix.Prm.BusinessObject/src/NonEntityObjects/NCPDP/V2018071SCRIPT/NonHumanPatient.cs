/*
 * Describes a patient identified by a VeterinarianID, with address, contacts, demographics and
 * location, for XML serialization.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class NonHumanPatient
    {
        public AddressType Address { get; set; }
        public AlternateContactStructure AlternateContact { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public DateType DateOfBirth { get; set; }
        public string Ethnicity { get; set; }
        public Gender Gender { get; set; }
        public VeterinarianID Identification { get; set; }
        public string LanguageNameCode { get; set; }
        public PatientLocation PatientLocation { get; set; }
        /// <summary>
        /// Typed as object, so any value compiles; the runtime type must be one the serializer
        /// knows, and it decides the written XML form.
        /// </summary>
        public object PregnancyIndicator { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PregnancyIndicatorSpecified { get; set; }
        public string Race { get; set; }
        /// <summary>
        /// Written only while ResidenceCodeSpecified, declared just below, is true, so keep the two
        /// in step.
        /// </summary>
        public ResidenceCode ResidenceCode { get; set; }
        public bool ResidenceCodeSpecified { get; set; }
        public object Species { get; set; }
    }
}
