/*
 * Locates a patient within a facility by unit, room and bed, all optional strings, plus repeated
 * Extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public partial class PatientLocation
    {
        public string FacilityUnit { get; set; }
        public string Bed { get; set; }
        public string Room { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
