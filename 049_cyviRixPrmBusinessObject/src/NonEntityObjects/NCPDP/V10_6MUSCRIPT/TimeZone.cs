namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class TimeZone
    {
        public string TimeZoneDifferenceQuantity { get; set; }
        public string TimeZoneIdentifier { get; set; }
    }
}
