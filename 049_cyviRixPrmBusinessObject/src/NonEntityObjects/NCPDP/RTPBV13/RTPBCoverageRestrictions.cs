namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBCoverageRestrictions
    {
        public object CoverageRestrictionCode { get; set; }
        public object CoverageRestrictionCodeSpecified { get; set; }
        public Extension Extension { get; set; }
        public object MaximumAge { get; set; }
        public object MaximumAmountQualifier { get; set; }
        public object MinimumAge { get; set; }
        public object NextAvailableFillDate { get; set; }
        public object NextAvailableFillDateSpecified { get; set; }
        public RTPBSexAndGenderType SexAndGender { get; set; }
    }
}
