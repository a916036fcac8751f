/*
 * A limit period: optional start and end dates, a period code, and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBMaximumTimePeriodAmount
    {
        public System.DateTime EndDate { get; set; }
        /// <summary>
        /// While this is false, EndDate is omitted; StartDateSpecified does the same for StartDate.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool EndDateSpecified { get; set; }
        public Extension[] Extension { get; set; }
        public System.DateTime StartDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool StartDateSpecified { get; set; }
        /// <summary>
        /// This property has no Specified flag, so an unset period is written as CM.
        /// </summary>
        public RTPBMaximumAmountTimePeriod MaximumAmountTimePeriod { get; set; }
    }
}
