/*
 * Pairs a time-zone difference with its identifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class TimeZone
    {
        /// <summary>
        /// Kept as raw text, and nothing here parses or range-checks it.
        /// </summary>
        public string TimeZoneDifferenceQuantity { get; set; }
        public TimeZoneIdentifier TimeZoneIdentifier { get; set; }
    }
}
