/*
 * Holds hours of administration and their value as untyped objects, alongside an extension block.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class FacilitySpecificHoursOfAdministrationTiming
    {
        public Extension Extension { get; set; }
        public object HoursOfAdministration { get; set; }
        public object HoursOfAdministrationValue { get; set; }
    }
}
