namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class Strength
    {
        public object StrengthForm { get; set; }
        public object StrengthUnitOfMeasure { get; set; }
        public object StrengthValue { get; set; }
    }
}
