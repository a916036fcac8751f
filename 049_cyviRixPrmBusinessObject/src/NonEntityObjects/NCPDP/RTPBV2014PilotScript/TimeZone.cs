namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class TimeZone
    {
        public object TimeZoneDifferenceQuantity { get; set; }
        public object TimeZoneIdentifier { get; set; }
    }
}
