/*
 * A not-processed result: reject codes, help desk units, the support type, a note and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBNotProcessedType
    {
        public Extension[] Extension { get; set; }
        public RTPBHelpDeskBusinessUnit[] HelpDeskBusinessUnit { get; set; }
        /// <summary>
        /// This property has no Specified flag, so it is always written, as "1" when unset.
        /// </summary>
        public RTPBHelpDeskSupportType HelpDeskSupportType { get; set; }
        public string Note { get; set; }
        public RTPBRejectCode[] RejectCode { get; set; }
    }
}
