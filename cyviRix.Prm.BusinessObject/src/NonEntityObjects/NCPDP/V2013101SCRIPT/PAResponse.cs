/*
 * A general prior-authorization response: an attachment plus a response body typed from
 * V2018071SCRIPT, serialized through the XmlInclude on PAResponseAbstract.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class PAResponse : PAResponseAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAResponseStructureCommon Response { get; set; }
    }
}
