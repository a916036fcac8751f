/*
 * Holds a general prior authorization response: PAResponseAbstract plus an attachment and the
 * common Response structure.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class PAResponse : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAResponseAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAResponseStructureCommon Response { get; set; }
    }
}
