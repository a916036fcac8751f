/*
 * Duration held as an untyped numeric value and an untyped text object, plus an extension.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class Duration
    {
        public object DurationNumericValue { get; set; }
        public object DurationText { get; set; }
        public Extension Extension { get; set; }
    }
}
