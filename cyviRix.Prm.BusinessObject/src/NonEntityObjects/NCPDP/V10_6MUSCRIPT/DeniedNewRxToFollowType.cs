/*
 * Carries denial reason codes, a free-text reason and a reference number.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public partial class DeniedNewRxToFollowType
    {
        /// <summary>
        /// XmlElement makes each code its own DenialReasonCode element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DenialReasonCode")]
        public string[] DenialReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
        public string DenialReason { get; set; }
    }
}
