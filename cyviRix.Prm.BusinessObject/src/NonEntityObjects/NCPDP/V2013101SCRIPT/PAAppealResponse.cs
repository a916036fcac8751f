/*
 * The reply to an appeal, with an attachment and the appeal response body; the XmlInclude on
 * PAResponseAbstract lets it appear where the base is declared.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class PAAppealResponse : PAResponseAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public PAResponseStructureForAppeal Response { get; set; }
    }
}
