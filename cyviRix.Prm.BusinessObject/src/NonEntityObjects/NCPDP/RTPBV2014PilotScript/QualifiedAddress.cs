/*
 * Pairs an address value with an optional qualifier that is written only when QualifierSpecified
 * is true.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class QualifiedAddress
    {
        public AddressTypeQualifier Qualifier { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool QualifierSpecified { get; set; }
        public string Value { get; set; }
    }
}
