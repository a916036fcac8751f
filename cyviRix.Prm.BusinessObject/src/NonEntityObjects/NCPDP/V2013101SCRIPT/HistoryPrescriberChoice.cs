/*
 * Holds one prescriber for history data in Item. XmlSerializer picks the element name from Item's
 * runtime type: NonVeterinarian for HistoryPrescriber, Veterinarian for the V2023011SCRIPT vet
 * mirror type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("HistoryPrescriberChoice_V2013101")]
    public partial class HistoryPrescriberChoice
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(HistoryPrescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetPrescriberMirrorHistoryPrescriber))]
        public object Item { get; set; }
    }
}
