/*
 * Serializes as the literal text N or Y, taken from the member names.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("BooleanCode_V10_6")]
    public enum BooleanCode
    {
        N,
        Y,
    }
}
