/*
 * Quantity of a compound: the amount as a string, its code list qualifier and its unit as an
 * NCICode, plus Extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class CompoundQuantity
    {
        public string Value { get; set; }
        public QuantityCodeListQualifier CodeListQualifier { get; set; }
        public NCICode QuantityUnitOfMeasure { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
