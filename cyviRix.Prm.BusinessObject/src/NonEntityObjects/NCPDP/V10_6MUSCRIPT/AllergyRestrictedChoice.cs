/*
 * Mirrors AllergyChoice's Items list but has no XmlType attribute renaming its XML type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class AllergyRestrictedChoice
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("DateType")]
        public DateType[] Items { get; set; }
    }
}
