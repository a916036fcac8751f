namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAAppealResponse : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAResponseAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public PAResponseStructureForAppeal Response { get; set; }
    }
}
