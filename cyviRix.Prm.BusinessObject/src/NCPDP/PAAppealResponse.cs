/*
 * Holds a prior authorization appeal response: PAResponseAbstract plus an attachment and an
 * appeal-specific Response structure; unlike PAAppealRequest, this class is not partial.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class PAAppealResponse : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAResponseAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAResponseStructureForAppeal Response { get; set; }
    }
}
