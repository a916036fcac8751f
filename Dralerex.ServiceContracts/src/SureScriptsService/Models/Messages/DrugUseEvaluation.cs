/*
 * Maps one drug use evaluation: service reason, professional service and result codes, an optional
 * CoAgent, a clinical significance code and an acknowledgement reason.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("DrugUseEvaluation")]
    public class DrugUseEvaluation 
    {
        [XmlElement("ServiceReasonCode")]
        public string ServiceReasonCode { get; set; }

        [XmlElement("ProfessionalServiceCode")]
        public string ProfessionalServiceCode { get; set; }

        [XmlElement("ServiceResultCode")]
        public string ServiceResultCode { get; set; }

        /// <summary>
        /// A null CoAgent is left out; when set, its CoAgentID and CoAgentQualifier nest under this
        /// element.
        /// </summary>
        [XmlElement("CoAgent")]
        public CoAgent CoAgent { get; set; }

        [XmlElement("ClinicalSignificanceCode")]
        public string ClinicalSignificanceCode { get; set; }

        [XmlElement("AcknowledgementReason")]
        public string AcknowledgementReason { get; set; }
    }
}
