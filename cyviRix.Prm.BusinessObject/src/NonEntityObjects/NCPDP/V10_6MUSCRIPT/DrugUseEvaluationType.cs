/*
 * Holds drug use evaluation codes as strings, serialized under the root DrugUseEvaluation, and
 * offers read-only Term properties that map each code to text through RxMessageCodes on every
 * read. The computed properties have no setters, so only the raw codes, the co-agent and the
 * acknowledgement reason are serialized.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using RxMessageCodes = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageCodes;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("DrugUseEvaluation", Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public class DrugUseEvaluationType
    {
        public string ServiceReasonCode { get; set; }
    
        public string ServiceReasonTerm
        {
            get
            {
                var input = this.ServiceReasonCode;
                // Each Term property passes its code straight to the matching RxMessageCodes
                // method, null included, so null handling lies with that method.
                var term = RxMessageCodes.ServiceReasonCode(input);
                return term;
            }
        }
    
        public string ProfessionalServiceTerm
        {
            get
            {
                var input = this.ProfessionalServiceCode;
                var term = RxMessageCodes.ProfessionalServiceCode(input);
                return term;
            }
        }
    
        public string ProfessionalServiceCode { get; set; }
        public string ServiceResultCode { get; set; }
    
        public string ServiceResultTerm
        {
            get
            {
                var input = ServiceResultCode;
                var term = RxMessageCodes.ServiceResultCode(input);
                return term;
            }
        }
    
        public string ClinicalSignificanceTerm
        {
            get
            {
                var input = ClinicalSignificanceCode;
                var term = RxMessageCodes.ClinicalSignificanceCode(input);
                return term;
            }
        }
    
        public string CoAgentDescription
        {
            get
            {
                // Returns null when CoAgent is absent. Otherwise, CoAgentType.Description returns
                // the ID, with its qualifier term in parentheses when one resolves.
                return CoAgent?.Description;
            }
        }
    
        public CoAgentType CoAgent { get; set; }
        public string ClinicalSignificanceCode { get; set; }
        public string AcknowledgementReason { get; set; }
    }
}
