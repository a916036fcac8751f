/*
 * A duration as a numeric string plus free-form text held as an untyped object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class Duration
    {
        public string DurationNumericValue { get; set; }
        public object DurationText { get; set; }
    }
}
