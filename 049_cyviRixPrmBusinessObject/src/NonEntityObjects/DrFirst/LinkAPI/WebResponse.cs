namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    [System.Serializable]
    public partial class WebResponse
    {
        public PrescriptionRuleLogicalType Item { get; set; }
        public ItemChoiceType4 ItemElementName { get; set; }
        public object ResponseId { get; set; }
        public object SentDate { get; set; }
        public object Server { get; set; }
        public PrescriptionStatusType Status { get; set; }
    }
}
