/*
 * Four untyped slots; nothing here constrains what each holds, so callers must agree on the
 * runtime types.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class SigValueOrRange
    {
        public object RangeModifier { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object ValueUnitOfMeasure { get; set; }
    }
}
