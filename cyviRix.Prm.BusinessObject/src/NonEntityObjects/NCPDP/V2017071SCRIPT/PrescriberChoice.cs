/*
 * Holds either kind of prescriber in Item. A Prescriber is written as a NonVeterinarian element
 * and a VetPrescriberMirrorPrescriber as a Veterinarian element, and reading maps each element
 * back to its type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PrescriberChoice
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(Prescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetPrescriberMirrorPrescriber))]
        public object Item { get; set; }
    }
}
