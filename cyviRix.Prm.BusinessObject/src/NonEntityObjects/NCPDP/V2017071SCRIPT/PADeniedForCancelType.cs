/*
 * Holds the denial of a cancel: a reason code, written only while ReasonCodeSpecified is true, and
 * a note.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PADeniedForCancelType
    {
        public ReasonCode12 ReasonCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonCodeSpecified { get; set; }
        public string PANote { get; set; }
    }
}
