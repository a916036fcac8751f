namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class Strength
    {
        public object StrengthForm { get; set; }
        public object StrengthUnitOfMeasure { get; set; }
        public object StrengthValue { get; set; }
    }
}
