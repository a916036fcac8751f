/*
 * Carries five string identifiers as attributes of a formularyRequest element: formulary,
 * coverage, copay, alternative and participant. None of them is checked or required here.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [DataContract(Name = "formularyRequest")]
    [XmlRoot("formularyRequest")]
    public class FormularyRequest
    {
        /// <summary>
        /// The serialized names use the Id spelling, while the property names use ID.
        /// </summary>
        [DataMember(Name = "formularyId")]
        [XmlAttribute("formularyId")]
        public string FormularyID { get; set; }

        [DataMember(Name = "coverageId")]
        [XmlAttribute("coverageId")]
        public string CoverageID { get; set; }

        [DataMember(Name = "copayId")]
        [XmlAttribute("copayId")]
        public string CopayID { get; set; }

        [DataMember(Name = "alternativeId")]
        [XmlAttribute("alternativeId")]
        public string AlternativeID { get; set; }

        [DataMember(Name = "participantId")]
        [XmlAttribute("participantId")]
        public string ParticipantID { get; set; }
    }
}
