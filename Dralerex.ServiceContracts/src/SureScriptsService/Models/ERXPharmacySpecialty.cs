/*
 * Pairs a specialty ID, held as a string, with an integer bit value, both written as attributes of
 * an eRXPharmacySpecialty element.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [DataContract(Name = "eRXPharmacySpecialty")]
    [XmlRoot("eRXPharmacySpecialty")]
    public class ERXPharmacySpecialty
    {
        [DataMember(Name = "specialtyID")]
        [XmlAttribute("specialtyID")]
        public string SpecialtyID{ get; set;}

        [DataMember(Name = "bitValue")]
        [XmlAttribute("bitValue")]
        public int BitValue{ get; set;}
    }
}
