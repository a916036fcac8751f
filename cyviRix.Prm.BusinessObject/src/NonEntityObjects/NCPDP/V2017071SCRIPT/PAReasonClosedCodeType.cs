/*
 * Holds a closed PA case: case ID, closure reason codes, authorization number, details and period,
 * a note and a PAProcessor.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAReasonClosedCodeType
    {
        public string PACaseID { get; set; }
    
        /// <summary>
        /// ClosedReasonCode items, like the AuthorizationDetail items below, are each written as a
        /// repeated element of that name with no wrapper, and a null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ClosedReasonCode")]
        public ReasonCode11[] ClosedReasonCode { get; set; }
        public string AuthorizationNumber { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("AuthorizationDetail")]
        public PAAuthorizationDetails[] AuthorizationDetail { get; set; }
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod { get; set; }
        public string PANote { get; set; }
        public PAProcessor PAProcessor { get; set; }
    }
}
