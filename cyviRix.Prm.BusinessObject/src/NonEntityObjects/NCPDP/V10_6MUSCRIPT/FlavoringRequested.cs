/*
 * Code whose only value, Y, is also its default; written under XML type name
 * FlavoringRequested_V10_6.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("FlavoringRequested_V10_6")]
    public enum FlavoringRequested
    {
        Y,
    }
}
