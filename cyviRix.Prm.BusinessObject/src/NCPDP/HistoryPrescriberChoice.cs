/*
 * Holds either a HistoryPrescriber, written as NonVeterinarian, or a veterinarian prescriber in
 * Item, with the element name telling which one is present.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable()]
    public partial class HistoryPrescriberChoice
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(HistoryPrescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetPrescriberMirrorHistoryPrescriber))]
        public object Item { get; set; }
    }
}
