/*
 * Pairs an untyped time zone difference quantity with a time zone identifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class TimeZone
    {
        public object TimeZoneDifferenceQuantity { get; set; }
        public TimeZoneIdentifier TimeZoneIdentifier { get; set; }
    }
}
