/*
 * Holds the record for a non-human patient. Most members, Species among them, are typed object, so
 * the value a caller assigns decides each element's content. Gender, DateOfBirth and
 * PatientLocation have concrete types.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class NonHumanPatient
    {
        public object Address { get; set; }
        public object AlternateContact { get; set; }
        public object CommunicationNumbers { get; set; }
        public DateType DateOfBirth { get; set; }
        public object Ethnicity { get; set; }
        public Extension Extension { get; set; }
        public Gender Gender { get; set; }
        public object GenderAndSex { get; set; }
        public object Identification { get; set; }
        public object LanguageNameCode { get; set; }
        public object Names { get; set; }
        public PatientLocation PatientLocation { get; set; }
        public object PregnancyIndicator { get; set; }
        /// <summary>
        /// This flag must be true for PregnancyIndicator to be written, and the serializer sets it
        /// to true when it reads the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PregnancyIndicatorSpecified { get; set; }
        public object Race { get; set; }
        public ResidenceCode ResidenceCode { get; set; }
        /// <summary>
        /// ResidenceCode is written only while this flag is true, so setting the code alone leaves
        /// it out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ResidenceCodeSpecified { get; set; }
        public object Species { get; set; }
    }
}
