/*
 * Pairs an untyped hours-of-administration value with a text value for those hours.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("FacilitySpecificHoursOfAdministrationTiming_V2018071")]
    public partial class FacilitySpecificHoursOfAdministrationTiming
    {
        public object HoursOfAdministration { get; set; }
        public string HoursOfAdministrationValue { get; set; }
    }
}
