/*
 * A diagnosis with a clinical information qualifier and primary and secondary coded descriptions;
 * XmlInclude allows DiagnosisRestricted in its place.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiagnosisRestricted))]
    public class Diagnosis
    {
        public ClinicalInformationQualifier ClinicalInformationQualifier { get; set; }
        public DiagnosisQualifiedEldeNorhDescription Primary { get; set; }
        public DiagnosisQualifiedEldeNorhDescription Secondary { get; set; }
    }
}
