/*
 * Holds one prescriber in Item, and the XML element name picks its type: NonVeterinarian maps to
 * MandatoryPrescriber and Veterinarian maps to VetPrescriberMirrorMandatoryPrescriber.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class MandatoryPrescriberChoice
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(MandatoryPrescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.VetPrescriberMirrorMandatoryPrescriber))]
        public object Item { get; set; }
    }
}
