/*
 * A time zone held as a difference quantity and an identifier, both plain strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class TimeZone
    {
        public string TimeZoneDifferenceQuantity { get; set; }
        public string TimeZoneIdentifier { get; set; }
    }
}
