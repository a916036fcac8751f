/*
 * Adds an attachment and the appeal request details to the members inherited from
 * PARequestAbstract.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PAAppealRequest : PARequestAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public PAAppealRequestType Request { get; set; }
    }
}
