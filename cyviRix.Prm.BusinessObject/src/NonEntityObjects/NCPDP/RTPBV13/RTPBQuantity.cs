/*
 * A quantity: the value and unit of measure as strings, a code list qualifier string, and
 * extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBQuantity
    {
        public string CodeListQualifier { get; set; }
        public Extension[] Extension { get; set; }
        public string QuantityUnitOfMeasure { get; set; }
        public string Value { get; set; }
    }
}
