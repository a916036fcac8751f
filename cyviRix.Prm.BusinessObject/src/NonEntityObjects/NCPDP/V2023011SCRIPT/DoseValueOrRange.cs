/*
 * Holds two value strings, a range-modifier string, an untyped unit of measure, and a single
 * Extension rather than an array.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class DoseValueOrRange
    {
        public object DoseUnitOfMeasure { get; set; }
        public Extension Extension { get; set; }
        public string RangeModifier { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
    }
}
