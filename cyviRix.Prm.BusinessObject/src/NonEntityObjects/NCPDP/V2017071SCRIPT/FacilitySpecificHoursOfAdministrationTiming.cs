/*
 * Pairs a coded reference for hours of administration with its value, held as a string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class FacilitySpecificHoursOfAdministrationTiming
    {
        public CodedReference HoursOfAdministration { get; set; }
        public string HoursOfAdministrationValue { get; set; }
    }
}
