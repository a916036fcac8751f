namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class DurationTriggerTiming
    {
        public string DurationClarifyingFreeText { get; set; }
        public Extension[] Extension { get; set; }
        public object Trigger { get; set; }
    }
}
