/*
 * A diagnosis with a clinical information qualifier and primary and secondary entries of the same
 * type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    /// <summary>
    /// XmlInclude registers DiagnosisRestricted with XmlSerializer whenever this type is
    /// serialized, so it is known without being passed in.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiagnosisRestricted))]
    [System.Xml.Serialization.XmlTypeAttribute("Diagnosis_V2013101")]
    public class Diagnosis
    {
        public ClinicalInformationQualifier ClinicalInformationQualifier { get; set; }
        public DiagnosisQualifiedEldeNorhDescription Primary { get; set; }
        public DiagnosisQualifiedEldeNorhDescription Secondary { get; set; }
    }
}
