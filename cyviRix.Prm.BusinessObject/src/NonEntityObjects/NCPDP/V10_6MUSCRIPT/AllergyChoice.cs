/*
 * Holds DateType values that XmlSerializer writes inside one Items element, each child named
 * DateType.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("AllergyChoice_V10_6")]
    public partial class AllergyChoice
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("DateType")]
        public DateType[] Items { get; set; }
    }
}
