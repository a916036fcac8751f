namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBMaxAge
    {
        public Extension Extension { get; set; }
        public object MaximumAge { get; set; }
        public object MaximumAgeQualifier { get; set; }
    }
}
