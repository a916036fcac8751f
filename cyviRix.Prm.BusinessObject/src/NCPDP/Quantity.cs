/*
 * Serializable quantity whose value, code list qualifier and unit are untyped objects that callers
 * must cast.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class Quantity
    {
        public object CodeListQualifier { get; set; }
        public object QuantityUnitOfMeasure { get; set; }
        public object Value { get; set; }
    }
}
