/*
 * A string value paired with an optional qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class QualifiedAddress
    {
        public RTPBPrimaryDiagnosisCodeQualifierCode Qualifier { get; set; }
        /// <summary>
        /// While this is false, Qualifier is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool QualifierSpecified { get; set; }
        public string Value { get; set; }
    }
}
