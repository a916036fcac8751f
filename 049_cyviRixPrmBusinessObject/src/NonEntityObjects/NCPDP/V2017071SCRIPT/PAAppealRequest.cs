namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PAAppealRequest : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PARequestAbstract
    {
        public AttachmentWithControlNumber Attachment { get; set; }
        public PAAppealRequestType Request { get; set; }
    }
}
