using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
	/// <summary>
	/// Same shape as EvaluationManagementServiceCategory but with coded concepts and a nullable
	/// short duration.
	/// </summary>
	public class NoteServiceCategory
    {
        public string ServiceCategoryID { get; set; }

        public CodeableConcept ServiceCategory { get; set; }

        public string ChartNoteID { get; set; }

        /// <summary>
        /// This is the primary service category. Doesn't always have to match with ResultingServiceCategory from MedicalFacilityComponentAnswerOptions
        /// </summary>
        /// <value><c>true</c> if this instance is the primary service category; otherwise, <c>false</c>.</value>
        public bool IsPrimary { get; set; }
        /// <summary>
        /// Null means no duration was recorded; the unit comes from DurationUnit.
        /// </summary>
        public short? Duration { get; set; }
        public CodeableConcept DurationUnit { get; set; }
        public decimal ExternalVocabularyMultiplier { get; set; }
        public string Modifier1 { get; set; }
        public string Modifier2 { get; set; }
        public string Modifier3 { get; set; }
        public string Modifier4 { get; set; }
        public string ExternalVocabularyLinkID { get; set; }
        public string Modifier1ID { get; set; }
        public string Modifier2ID { get; set; }
        public string Modifier3ID { get; set; }
        public string Modifier4ID { get; set; }

    }
}
