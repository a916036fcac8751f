/*
 * Holds one Extension plus hours of administration and their value, both typed as object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class FacilitySpecificHoursOfAdministrationTiming
    {
        public Extension Extension { get; set; }
        public object HoursOfAdministration { get; set; }
        public object HoursOfAdministrationValue { get; set; }
    }
}
