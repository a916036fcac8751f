/*
 * Holds a strength's form, unit and value as object-typed members beside one Extension.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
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
