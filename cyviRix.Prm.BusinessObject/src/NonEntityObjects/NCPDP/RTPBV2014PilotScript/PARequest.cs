/*
 * Prior-authorization request that extends PARequestAbstract with an attachment and a PAModelType
 * request body.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public partial class PARequest : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PARequestAbstract
    {
        /// <summary>
        /// The attachment is a reference, so leaving it null keeps it out of the message.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.AttachmentWithControlNumber Attachment { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAModelType Request { get; set; }
    }
}
