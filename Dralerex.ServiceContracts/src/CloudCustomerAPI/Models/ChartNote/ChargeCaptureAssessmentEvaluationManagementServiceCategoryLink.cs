using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.ChartNote
{
    /// <summary>
    /// Joins one charge-capture assessment's diagnosis code to one evaluation and management
    /// service category, listed through ServiceCategory.ICDLinks.
    /// </summary>
    public class ChargeCaptureAssessmentEvaluationManagementServiceCategoryLink
    {
        public string ChargeCaptureAssessmentID { get; set; }
        public string EvaluationManagementServiceCategoryID { get; set; }
        public string IcdCode { get; set; }
        /// <summary>
        ///     Can be used to display data like 01-10-2023 [ICD-10-CM]
        /// </summary>
        public string ExtVocabularyTypeID { get; set; }
        public ExtVocabularyType ExtVocabularyType { get; set; }
        /// <summary>
        /// Ordering key for ServiceCategory.ICDLinks; unlike the order links, every linked code is
        /// listed, with no cap.
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        /// Assessment ID from CHARGE_CAPTURE_ASSESSMENT table which can be used for deleting the assessment.
        /// </summary>
        public string AssessmentID { get; set; }
    }
}
