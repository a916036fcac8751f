/*
 * Names a practice location by business name and identification; its suffixed XML type name keeps
 * it distinct.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PracticeLocationType_V2018071")]
    public partial class PracticeLocationType
    {
        public string BusinessName { get; set; }
        public VeterinarianID Identification { get; set; }
    }
}
