/*
 * Carries one link between a charge-capture order and an assessment's ICD code; ChargeCaptureOrder
 * keeps a list of these and builds its comma-joined ICD summary from them.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.ChartNote
{
    public class ChargeCaptureAssessmentChargeCaptureOrderLink
    {
        public string ChargeCaptureAssessmentID { get; set; }
        public string ChargeCaptureOrderID { get; set; }
        public string IcdCode { get; set; }
        /// <summary>
        /// Sort key used by ChargeCaptureOrder.ICDOrderLinks; links with equal values keep their
        /// list order because OrderBy is stable.
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        ///     Can be used to display data like 01-10-2023 [ICD-10-CM]
        /// </summary>
        public string ExtVocabularyTypeID { get; set; }
        public ExtVocabularyType ExtVocabularyType { get; set; }
        public string AssessmentDescription { get; set; }
        public string AssessmentID { get; set; }
    }
}
