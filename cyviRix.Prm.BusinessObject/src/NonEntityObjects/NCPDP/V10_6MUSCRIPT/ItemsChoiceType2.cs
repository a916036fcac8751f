/*
 * Choice code naming FMTVersion or SNOMEDVersion; XML type name ItemsChoiceType2_V10_6.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ItemsChoiceType2_V10_6")]
    public enum ItemsChoiceType2
    {
        FMTVersion,
        SNOMEDVersion,
    }
}
