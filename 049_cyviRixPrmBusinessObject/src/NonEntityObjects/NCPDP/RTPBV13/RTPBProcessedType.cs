namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBProcessedType
    {
        public Extension Extension { get; set; }
        public object HelpDeskBusinessUnit { get; set; }
        public object HelpDeskSupportType { get; set; }
        public object HelpDeskSupportTypeSpecified { get; set; }
        public string Note { get; set; }
    }
}
