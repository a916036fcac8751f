/*
 * Serializable choice holder: its Item becomes a Prescriber for a NonVeterinarian element, or a
 * VetPrescriberMirrorPrescriber for a Veterinarian element.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class PrescriberChoice
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(Prescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.VetPrescriberMirrorPrescriber))]
        public object Item { get; set; }
    }
}
