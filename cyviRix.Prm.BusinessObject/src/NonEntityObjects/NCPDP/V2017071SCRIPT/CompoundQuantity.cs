/*
 * Gives a compound ingredient amount with its code list qualifier and unit.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class CompoundQuantity
    {
        /// <summary>
        /// Kept as text, so no numeric parsing or range check happens here.
        /// </summary>
        public string Value { get; set; }
        public QuantityCodeListQualifier CodeListQualifier { get; set; }
        public NCICode QuantityUnitOfMeasure { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
