/*
 * Diagnosis qualifier and value pair with two computed helpers that XmlSerializer skips because
 * they have no setter.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class PrimaryDiagnosisType
    {
        public string Qualifier { get; set; }
        public string Value { get; set; }
    
        /// <summary>
        /// Recomputed on every read by passing Qualifier to
        /// ERxRequestMedication.DiagnosisQualifierConverter.
        /// </summary>
        public string QualifierTerm
        {
            get
            {
                var qual = this.Qualifier;
                return cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.DiagnosisQualifierConverter(qual);
            }
        }
    
        /// <summary>
        /// Value followed by the qualifier term in parentheses: Value "A" with term "B" gives "A
        /// (B)". A null or empty Value is returned unchanged without calling the converter, and an
        /// empty term leaves Value as it is.
        /// </summary>
        public string Description
        {
            get
            {
                var value = Value;
                if (string.IsNullOrEmpty(value))
                {
                    return value;
                }
    
                var qual = QualifierTerm;
                if (!string.IsNullOrEmpty(qual))
                {
                    value += " (" + qual + ")";
                }
    
                return value;
            }
        }
    }
}
