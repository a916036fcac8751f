/*
 * One coverage alert: an optional reference code, written only when ReferenceCodeSpecified is
 * true, plus free reference text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class PricingCoverageFactorsCoverageAlerts
    {
        public CoverageReferenceCode ReferenceCode { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ReferenceCodeSpecified { get; set; }
        public string ReferenceText { get; set; }
    }
}
