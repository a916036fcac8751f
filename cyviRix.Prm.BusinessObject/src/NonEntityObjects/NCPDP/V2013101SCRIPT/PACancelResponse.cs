/*
 * The reply to a cancel request: reference numbers, an optional priority and the cancel response
 * body.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PACancelResponse
    {
        public string RequestReferenceNumber { get; set; }
        public string PAReferenceID { get; set; }
        public PAPriorityIndicator PAPriorityIndicator { get; set; }
    
        /// <summary>
        /// XmlSerializer writes PAPriorityIndicator only while this is true, and it sets this to
        /// true when it reads that element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PAPriorityIndicatorSpecified { get; set; }
        public PACancelResponseStructure Response { get; set; }
    }
}
