namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBMinAge
    {
        public Extension Extension { get; set; }
        public object MinimumAge { get; set; }
        public object MinimumAgeQualifier { get; set; }
    }
}
