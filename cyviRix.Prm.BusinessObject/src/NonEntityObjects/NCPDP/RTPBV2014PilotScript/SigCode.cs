/*
 * A coded sig term made of text, a SigCodes qualifier and a code string, plus any number of
 * Extension elements written without a wrapper. TimingAndDuration uses this type for
 * StopIndicator, and Vehicle uses it for its coded parts.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public partial class SigCode
    {
        public string Text { get; set; }
        public SigCodes Qualifier { get; set; }
        public string Code { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
