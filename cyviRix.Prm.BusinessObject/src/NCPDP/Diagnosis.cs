/*
 * Holds a clinical information qualifier with primary and secondary coded diagnoses; XmlInclude
 * lets a DiagnosisRestricted instance serialize through a Diagnosis-typed member.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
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
