/*
 * Holds a diagnosis entry: a clinical information qualifier plus Primary and Secondary code
 * blocks, and a null block is left out of the XML.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Diagnosis")]
    public class Diagnosis
    {

        [XmlElement("ClinicalInformationQualifier")]
        public string ClinicalInformationQualifier { get; set; }

        [XmlElement("Primary")]
        public MedicationDiagnosisPrimary Primary { get; set; }

        [XmlElement("Secondary")]
        public MedicationDiagnosisSecondary Secondary { get; set; }
    }
}
