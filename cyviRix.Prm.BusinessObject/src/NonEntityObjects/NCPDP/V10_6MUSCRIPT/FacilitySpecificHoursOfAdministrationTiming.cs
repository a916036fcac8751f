/*
 * Carries an extension plus two object-typed hours values whose runtime types decide their
 * serialized form.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("FacilitySpecificHoursOfAdministrationTiming_V10_6")]
    public partial class FacilitySpecificHoursOfAdministrationTiming
    {
        public Extension Extension { get; set; }
        public object HoursOfAdministration { get; set; }
        public object HoursOfAdministrationValue { get; set; }
    }
}
