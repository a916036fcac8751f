/*
 * Holds one prescriber, and the runtime type of Item picks the element: MandatoryPrescriber is
 * written as NonVeterinarian and VetPrescriberMirrorMandatoryPrescriber as Veterinarian.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public partial class MandatoryPrescriberChoice
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(MandatoryPrescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetPrescriberMirrorMandatoryPrescriber))]
        public object Item { get; set; }
    }
}
