namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class TimeZone
    {
        public object TimeZoneDifferenceQuantity { get; set; }
        public object TimeZoneIdentifier { get; set; }
    }
}
