/*
 * Holds the unit, qualifier and value all as strings, so no code list check occurs.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class Quantity
    {
        public string CodeListQualifier { get; set; }
        public string QuantityUnitOfMeasure { get; set; }
        public string Value { get; set; }
    }
}
