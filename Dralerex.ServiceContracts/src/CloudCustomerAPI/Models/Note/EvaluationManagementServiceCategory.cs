using System;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
    /// <summary>
    /// Non-nullable dates here default to DateTimeOffset.MinValue when unset, not to null.
    /// </summary>
    public class EvaluationManagementServiceCategory
    {
        public string ServiceCategoryID { get; set; }

        public int ServiceCategorySynonymID { get; set; }

        public string ChartNoteID { get; set; }

        /// <summary>
        /// This is the primary service category. Doesn't always have to match with ResultingServiceCategory from MedicalFacilityComponentAnswerOptions
        /// </summary>
        /// <value><c>true</c> if this instance is the primary service category; otherwise, <c>false</c>.</value>
        public bool IsPrimary { get; set; }

        public int Duration { get; set; }

        public string DurationUnitSynonymID { get; set; }

        /// <summary>
        /// Not nullable, so a record that is not deleted still holds a value, the default if never
        /// set.
        /// </summary>
        public DateTimeOffset DateDeleted { get; set; }

        public DateTimeOffset LastUpdate { get; set; }

        /// <summary>
        /// A decimal multiplier applied together with ExtVocabularyLinkID.
        /// </summary>
        public decimal ExtVocabularyMultiplier { get; set; }

        /// <summary>
        /// Each modifier code has a matching ModifierNID field below holding its identifier.
        /// </summary>
        public string Modifier1 { get; set; }

        public string Modifier2 { get; set; }

        public string Modifier3 { get; set; }

        public string Modifier4 { get; set; }

        public string ExtVocabularyLinkID { get; set; }

        public string Modifier1ID { get; set; }

        public string Modifier2ID { get; set; }

        public string Modifier3ID { get; set; }

        public string Modifier4ID { get; set; }
    }
}
