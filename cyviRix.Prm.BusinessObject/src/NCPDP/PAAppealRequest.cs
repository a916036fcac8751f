/*
 * Holds a prior authorization appeal request: PARequestAbstract plus an attachment with a control
 * number and the appeal Request body.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class PAAppealRequest : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PARequestAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAAppealRequestType Request { get; set; }
    }
}
