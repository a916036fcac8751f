/*
 * Response body that adds an attachment and a PAResponseStructureCommon to the members
 * PAResponseAbstract inherits.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAResponse : PAResponseAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public PAResponseStructureCommon Response { get; set; }
    }
}
