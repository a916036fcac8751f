namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class PricingCoverageFactorsCoverageAlerts
    {
        public object ReferenceCode { get; set; }
        public object ReferenceCodeSpecified { get; set; }
        public object ReferenceText { get; set; }
    }
}
