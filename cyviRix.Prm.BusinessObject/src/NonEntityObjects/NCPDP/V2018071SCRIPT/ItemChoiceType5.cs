/*
 * Lists five status names, Approved through PartiallyDenied, serialized by member name under a
 * version-suffixed type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType5_V2018071")]
    public enum ItemChoiceType5
    {
        Approved,
        Closed,
        Denied,
        Open,
        PartiallyDenied,
    }
}
