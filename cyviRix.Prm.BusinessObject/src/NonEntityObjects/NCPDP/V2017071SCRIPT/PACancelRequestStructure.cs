/*
 * Holds a cancel request: case ID, reason code, a patient-notified flag and a note.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PACancelRequestStructure
    {
        public string PACaseID { get; set; }
        public ReasonCode13 CancelReasonCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelReasonCodeSpecified { get; set; }
        public bool IsPatientNotified { get; set; }
    
        /// <summary>
        /// Without this flag a false IsPatientNotified could not be told apart from an absent one.
        /// While the flag is false the element is omitted, and on read the flag turns true only
        /// when the element appears.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPatientNotifiedSpecified { get; set; }
        public string PANote { get; set; }
    }
}
