/*
 * Pairs a clinical information qualifier with a primary and a secondary diagnosis and exposes
 * read-only display text for them. Those computed properties have no setters and are not
 * serialized.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public class Diagnosis
    {
        public string ClinicalInformationQualifierTerm
        {
            get
            {
                var input = this.ClinicalInformationQualifier;
                // Converts the raw qualifier through the Surescripts request-medication converter
                // on each read; nothing is cached.
                var term = Surescripts.ERxRequestMedication.ClinicalInformationQualifierConverter(input);
                return term;
            }
        }
    
        public string PrimaryDescription
        {
            get
            {
                // Null-conditional access yields null instead of throwing when Primary is absent,
                // and the same holds for Secondary below.
                return Primary?.Description;
            }
        }
    
        public string SecondaryDescription
        {
            get
            {
                return Secondary?.Description;
            }
        }
    
        public string ClinicalInformationQualifier { get; set; }
        public PrimaryDiagnosisType Primary { get; set; }
        public DiagnosisType Secondary { get; set; }
    }
}
