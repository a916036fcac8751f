/*
 * All three parts are typed as object, so the serializer writes each with its runtime type and
 * readers must cast the values back.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Quantity_V2018071")]
    public partial class Quantity
    {
        public object CodeListQualifier { get; set; }
        public object QuantityUnitOfMeasure { get; set; }
        public object Value { get; set; }
    }
}
