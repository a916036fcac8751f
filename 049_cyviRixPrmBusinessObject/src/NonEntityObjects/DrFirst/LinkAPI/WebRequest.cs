namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    [System.Serializable]
    public partial class WebRequest
    {
        public PrescriptionRuleLogicalType Item { get; set; }
        public ItemChoiceType4 ItemElementName { get; set; }
        public object SentDate { get; set; }
    }
}
