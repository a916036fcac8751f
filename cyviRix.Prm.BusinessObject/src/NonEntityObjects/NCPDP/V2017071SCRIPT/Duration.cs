/*
 * Pairs a numeric duration, kept as a string, with a SigCode duration text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class Duration
    {
        public string DurationNumericValue { get; set; }
        public SigCode DurationText { get; set; }
    }
}
