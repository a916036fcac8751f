/*
 * Y/N flag whose member names are written as the element text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("BooleanCode_V2013101")]
    public enum BooleanCode
    {
        /// <summary>
        /// Declared first, so N has value 0 and is the default.
        /// </summary>
        N,
        Y,
    }
}
