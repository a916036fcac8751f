/*
 * Adds an attachment and an appeal response structure to the members inherited from
 * PAResponseAbstract.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAAppealResponse : PAResponseAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public PAResponseStructureForAppeal Response { get; set; }
    }
}
