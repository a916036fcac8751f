/*
 * Holds one prescriber in Item, and its runtime type picks the element name: a HistoryPrescriber
 * is written as NonVeterinarian, a VetPrescriberMirrorHistoryPrescriber as Veterinarian, and
 * reading maps back the same way.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable()]
    public partial class HistoryPrescriberChoice
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(HistoryPrescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetPrescriberMirrorHistoryPrescriber))]
        public object Item { get; set; }
    }
}
