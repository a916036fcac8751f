namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class TimeZone
    {
        public string TimeZoneDifferenceQuantity { get; set; }
        public string TimeZoneIdentifier { get; set; }
    }
}
