/*
 * Extends V2018071SCRIPT.PAResponseAbstract with an Attachment and a Response of type
 * PAResponseStructureForAppeal. The class is not partial, so it adds nothing beyond these two
 * members and those of its base.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public class PAAppealResponse : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAResponseAbstract
    {
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.AttachmentWithControlNumber Attachment { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAResponseStructureForAppeal Response { get; set; }
    }
}
