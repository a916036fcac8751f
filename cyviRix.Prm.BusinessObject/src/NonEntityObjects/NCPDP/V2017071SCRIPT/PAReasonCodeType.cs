/*
 * Closed outcome used by PAResponseChoiceTypeRestricted. It holds a case ID, ReasonCode10 codes,
 * authorization data, a note and the processor. Unlike the appeal variant it has PAProcessor and
 * no AppealCaseID.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAReasonCodeType
    {
        public string PACaseID { get; set; }
    
        /// <summary>
        /// Written as repeated ReasonCode elements with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode10[] ReasonCode { get; set; }
        public string AuthorizationNumber { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("AuthorizationDetail")]
        public PAAuthorizationDetails[] AuthorizationDetail { get; set; }
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod { get; set; }
        public string PANote { get; set; }
        public PAProcessor PAProcessor { get; set; }
    }
}
