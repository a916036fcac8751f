/*
 * Holds patient details on the V2023011SCRIPT patient base: birth date, gender, location,
 * relationship, address, contact numbers, identifiers and name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientMandatoryAddressType))]
    public partial class PatientType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullTypeAbstract
    {
        public DateType DateOfBirth { get; set; }
        public string Gender { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.PatientLocation PatientLocation { get; set; }
        /// <summary>
        /// PatientRelationship is plain text, not the PatientRelationshipCode enum, so its values
        /// are not limited to 0 to 4 here.
        /// </summary>
        public string PatientRelationship { get; set; }
        public AddressType Address { get; set; }
        public CommunicationType[] CommunicationNumbers { get; set; }
        public PatientIDType Identification { get; set; }
        public NameType Name { get; set; }
    }
}
