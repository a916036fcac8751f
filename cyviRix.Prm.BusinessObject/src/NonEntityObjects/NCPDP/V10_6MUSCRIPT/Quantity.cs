/*
 * Untyped quantity: the value, unit and code-list qualifier are all object, unlike the string
 * members of QuantityType.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class Quantity
    {
        public object CodeListQualifier { get; set; }
        public object QuantityUnitOfMeasure { get; set; }
        public object Value { get; set; }
    }
}
