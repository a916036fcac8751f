/*
 * Records a denial with any number of reason codes, written as repeated DenialReasonCode elements,
 * plus a reference number and a free-text reason.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public partial class DeniedNewRxToFollowType
    {
        [System.Xml.Serialization.XmlElementAttribute("DenialReasonCode")]
        public ReasonCode[] DenialReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
        public string DenialReason { get; set; }
    }
}
