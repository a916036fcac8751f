/*
 * Holds a strength value, form and unit of measure as untyped objects, plus an extension.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class Strength
    {
        public Extension Extension { get; set; }
        public object StrengthForm { get; set; }
        public object StrengthUnitOfMeasure { get; set; }
        public object StrengthValue { get; set; }
    }
}
