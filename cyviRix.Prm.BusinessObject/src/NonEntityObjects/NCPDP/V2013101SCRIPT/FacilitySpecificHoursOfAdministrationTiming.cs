/*
 * Holds one facility-specific administration time with an Extension and two values typed as
 * object. The XML shape of those two values depends on what is assigned at runtime.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("FacilitySpecificHoursOfAdministrationTiming_V2013101")]
    public partial class FacilitySpecificHoursOfAdministrationTiming
    {
        public Extension Extension { get; set; }
        public object HoursOfAdministration { get; set; }
        public object HoursOfAdministrationValue { get; set; }
    }
}
