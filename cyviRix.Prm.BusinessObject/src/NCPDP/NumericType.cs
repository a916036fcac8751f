/*
 * Holds one untyped Item, serialized under the XML type name NumericType_NCPDP.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("NumericType_NCPDP")]
    public partial class NumericType
    {
        public object Item { get; set; }
    }
}
