/*
 * Coverage limits on one priced option: restriction code, age bounds, amount limits, next fill
 * date, and sex and gender criteria.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBCoverageRestrictions
    {
        public RTPBCoverageRestrictionCode CoverageRestrictionCode { get; set; }
        /// <summary>
        /// While this is false, CoverageRestrictionCode is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CoverageRestrictionCodeSpecified { get; set; }
        public Extension[] Extension { get; set; }
        public object MaximumAge { get; set; }
        public RTPBQualifierMaximumAmount[] MaximumAmountQualifier { get; set; }
        public object MinimumAge { get; set; }
        public System.DateTime NextAvailableFillDate { get; set; }
        /// <summary>
        /// Works the same way for NextAvailableFillDate, which otherwise defaults to
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool NextAvailableFillDateSpecified { get; set; }
        public RTPBSexAndGenderType SexAndGender { get; set; }
    }
}
