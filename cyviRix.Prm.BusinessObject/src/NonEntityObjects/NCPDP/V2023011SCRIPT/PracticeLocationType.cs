/*
 * Practice location reduced to a business name, VeterinarianID identification and extensions,
 * under the XML type name PracticeLocationType_V2023011.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PracticeLocationType_V2023011")]
    public partial class PracticeLocationType
    {
        public string BusinessName { get; set; }
        public Extension[] Extension { get; set; }
        public VeterinarianID Identification { get; set; }
    }
}
