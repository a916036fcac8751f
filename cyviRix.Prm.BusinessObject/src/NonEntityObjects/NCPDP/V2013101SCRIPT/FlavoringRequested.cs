/*
 * Its single member Y is also the default, so an unset value writes "Y".
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("FlavoringRequested_V2013101")]
    public enum FlavoringRequested
    {
        Y,
    }
}
