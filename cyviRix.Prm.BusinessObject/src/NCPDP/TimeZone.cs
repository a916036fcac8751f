/*
 * Pairs an object-typed time zone difference with a TimeZoneIdentifier reference.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class TimeZone
    {
        public object TimeZoneDifferenceQuantity { get; set; }
        public TimeZoneIdentifier TimeZoneIdentifier { get; set; }
    }
}
