/*
 * One drug use evaluation: service reason, professional service and result codes, a co-agent,
 * clinical significance and acknowledgement text. Three codes have Specified flags that decide
 * whether they are written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DrugUseEvaluation_V2018071")]
    public class DrugUseEvaluation
    {
        public ServiceReasonCode ServiceReasonCode { get; set; }
        public ProfessionalServiceCode ProfessionalServiceCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfessionalServiceCodeSpecified { get; set; }
        public ServiceResultCode ServiceResultCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceResultCodeSpecified { get; set; }
        public CoAgentCode CoAgent { get; set; }
        /// <summary>
        /// Defaults to Item1, but unless its flag is true no code is written even though the
        /// property reads Item1.
        /// </summary>
        public ClinicalSignificanceCode ClinicalSignificanceCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClinicalSignificanceCodeSpecified { get; set; }
        public string AcknowledgementReason { get; set; }
    }
}
