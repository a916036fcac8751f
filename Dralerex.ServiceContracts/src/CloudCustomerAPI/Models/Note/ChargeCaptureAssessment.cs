/*
 * Describes one charge-capture assessment on a chart note, coded in an external vocabulary, with a
 * parent assessment ID and a diagnosis group ID kept as plain string references.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
	public class ChargeCaptureAssessment
	{
        public string ChargeCaptureAssessmentID { get; set; }

        public string ChartNoteID { get; set; }

        public string ExternalVocabularyCode { get; set; }

        public ExtVocabularyType ExternalVocabularyType { get; set; }

        public string ParentChargeCaptureAssessmentID { get; set; }

        public string DiagnosisGroupID { get; set; }
	}
}
