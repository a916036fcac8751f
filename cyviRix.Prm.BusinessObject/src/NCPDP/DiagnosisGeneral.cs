/*
 * Carries general diagnosis data: source of information, effective and expiration dates, and a
 * problem type and coded problem name, typed in the structures XML namespace.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public class DiagnosisGeneral
    {
        public SourceOfInformationCode SourceOfInformation { get; set; }
    
        /// <summary>
        /// The serializer writes SourceOfInformation only when this is true and sets it to true
        /// when the element is read, so leaving it false omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SourceOfInformationSpecified { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public SNOMEDCode ProblemType { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.ProblemNameCode ProblemNameCoded { get; set; }
    }
}
