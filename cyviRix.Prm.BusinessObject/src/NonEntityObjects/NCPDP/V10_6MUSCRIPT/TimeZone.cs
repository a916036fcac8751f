/*
 * Holds a time zone identifier and difference quantity as strings, under the XML type name
 * TimeZone_V10_6.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("TimeZone_V10_6")]
    public partial class TimeZone
    {
        public string TimeZoneDifferenceQuantity { get; set; }
        public string TimeZoneIdentifier { get; set; }
    }
}
