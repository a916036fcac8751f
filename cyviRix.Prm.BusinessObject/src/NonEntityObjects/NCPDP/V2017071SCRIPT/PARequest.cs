/*
 * Request body that adds an attachment and a PAModelType request to the members PARequestAbstract
 * inherits.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PARequest : PARequestAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public PAModelType Request { get; set; }
    }
}
