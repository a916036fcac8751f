/*
 * Holds a time zone identifier and difference, both as strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxTimeZone
    {
        public string TimeZoneDifferenceQuantity { get; set; }
        public string TimeZoneIdentifier { get; set; }
    }
}
