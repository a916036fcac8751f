namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class RateOfAdministration
    {
        public Extension[] Extension { get; set; }
        public string RateOfAdministration1 { get; set; }
        public object RateUnitOfMeasure { get; set; }
        public object TimePeriodBasis { get; set; }
    }
}
