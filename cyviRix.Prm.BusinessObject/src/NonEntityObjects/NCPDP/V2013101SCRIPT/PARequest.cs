/*
 * A general prior-authorization request: an attachment plus a request body typed from the
 * V2018071SCRIPT namespace, handled through PARequestAbstract.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PARequest : PARequestAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        /// <summary>
        /// The body's type comes from the V2018071SCRIPT namespace, unlike Attachment.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAModelType Request { get; set; }
    }
}
