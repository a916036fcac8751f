/*
 * Holds one untyped Item whose runtime type decides how the serializer writes it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("NumericType_V2018071")]
    public partial class NumericType
    {
        public object Item { get; set; }
    }
}
