/*
 * Records a drug use evaluation: reason for service, professional service, result, co-agent,
 * clinical significance and acknowledgement reason.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/datatypes")]
    public partial class DrugUseEvaluation
    {
        /// <summary>
        /// This enum has no Specified flag, so it is always written, even when left at its default.
        /// </summary>
        public DUEReasonForServiceCode ServiceReasonCode { get; set; }
        public DUEProfessionalServiceCode ProfessionalServiceCode { get; set; }
    
        /// <summary>
        /// Each optional enum member that follows is written only when its Specified flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfessionalServiceCodeSpecified { get; set; }
        public DUEResultOfServiceCode ServiceResultCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceResultCodeSpecified { get; set; }
        public CoAgentCode CoAgent { get; set; }
        public DUEClinicalSignificanceCode ClinicalSignificanceCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClinicalSignificanceCodeSpecified { get; set; }
        public string AcknowledgementReason { get; set; }
    }
}
