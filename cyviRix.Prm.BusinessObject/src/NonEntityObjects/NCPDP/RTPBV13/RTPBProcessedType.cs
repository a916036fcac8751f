/*
 * A processed result: help desk units, an optional support type, a note and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBProcessedType
    {
        public Extension[] Extension { get; set; }
        public RTPBHelpDeskBusinessUnit[] HelpDeskBusinessUnit { get; set; }
        public RTPBHelpDeskSupportType HelpDeskSupportType { get; set; }
        /// <summary>
        /// While this is false, HelpDeskSupportType is omitted; RTPBNotProcessedType has no such
        /// flag and always writes it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool HelpDeskSupportTypeSpecified { get; set; }
        public string Note { get; set; }
    }
}
