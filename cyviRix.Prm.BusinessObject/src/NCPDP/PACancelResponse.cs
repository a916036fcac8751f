/*
 * Holds a cancel response with reference IDs and a Response structure. PAPriorityIndicator is
 * written only when PAPriorityIndicatorSpecified is true, and the serializer sets that flag when
 * it reads the element.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class PACancelResponse
    {
        public string RequestReferenceNumber { get; set; }
        public string PAReferenceID { get; set; }
        public PAPriorityIndicator PAPriorityIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PAPriorityIndicatorSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PACancelResponseStructure Response { get; set; }
    }
}
