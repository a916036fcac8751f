namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class TimeZone
    {
        public object TimeZoneDifferenceQuantity { get; set; }
        public object TimeZoneIdentifier { get; set; }
    }
}
