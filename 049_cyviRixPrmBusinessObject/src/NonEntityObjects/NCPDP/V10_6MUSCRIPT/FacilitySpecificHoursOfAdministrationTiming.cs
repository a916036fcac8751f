namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class FacilitySpecificHoursOfAdministrationTiming
    {
        public Extension Extension { get; set; }
        public object HoursOfAdministration { get; set; }
        public object HoursOfAdministrationValue { get; set; }
    }
}
