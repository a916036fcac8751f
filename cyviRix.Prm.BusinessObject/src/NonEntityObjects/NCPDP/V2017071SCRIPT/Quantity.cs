/*
 * Pairs a quantity value with its unit of measure and code list qualifier, under a distinct XML
 * type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Quantity_V2017071")]
    public partial class Quantity
    {
        /// <summary>
        /// Starts at Item38, the enum default, which is written as 38.
        /// </summary>
        public QuantityCodeListQualifier CodeListQualifier { get; set; }
        public NCICode QuantityUnitOfMeasure { get; set; }
        public string Value { get; set; }
    }
}
