/*
 * Keeps a duration's number as text. DurationText is typed object, so its content is not
 * constrained here.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class Duration
    {
        public string DurationNumericValue { get; set; }
        public object DurationText { get; set; }
    }
}
