/*
 * Holds the outcome of one drug screening as plain settable properties with no logic: a warning
 * object per screening category, plus status, error, disclaimer, plain-text and RTF renderings,
 * and version details. Seven categories derive from ScreeningCategoryResult and share its two
 * string lists. Interactions and medical conditions keep text messages but hold structured screen
 * messages with a severity instead. Every list and warning object reads null until something sets
 * it.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Util.RxFDB
{
    public class DrugScreeningResults
    {
        public ActXWarning ActXScreening { get; set; }
        public AllergyWarning Allergies { get; set; }
        public string DisclaimerText { get; set; }
        /// <summary>The options the screening ran with (its Xml is the criteria string).</summary>
        public cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening.DrugScreeningCriteria DrugScreeningCriteria { get; set; }
        public DuplicateIngredientWarning DuplicateIngredients { get; set; }
        public DuplicateTherapyWarning DuplicateTherapy { get; set; }
        public string Error { get; set; }
        public bool FoundAlertPrecaution { get; set; }
        public GeriatricWarning GeriatricScreening { get; set; }
        public InteractionWarning Interactions { get; set; }
        public LactationWarning LactationScreening { get; set; }
        public MedicalConditionWarning MedicalConditions { get; set; }
        public PediatricWarning PediatricScreening { get; set; }
        public string PlainTextResults { get; set; }
        public PregnancyWarning PregnancyScreening { get; set; }
        /// <summary>
        /// Held as text rather than a bool, unlike NewDrugWarning.IsUserDefined.
        /// </summary>
        public string ProspectiveDrugIsUserDefined { get; set; }
        public string RTFResults { get; set; }
        public string Status { get; set; }
        public NewDrugWarning UserDefinedDrugWarning { get; set; }
        public FDBVersion Version { get; set; }
        /// <summary>
        /// Also text, not a bool.
        /// </summary>
        public string WarnUserDefinedMedications { get; set; }

        /// <summary>
        /// Base of the categories that report only text; both lists hold strings.
        /// </summary>
        public class ScreeningCategoryResult
        {
            public List<string> Messages { get; set; }
            public List<string> ScreenMessages { get; set; }
        }

        /// <summary>
        /// Has no message lists at all, only one alert per medication with its seriousness and
        /// summaries.
        /// </summary>
        public class ActXWarning
        {
            public List<MedicationAlert> Alerts { get; set; }

            public class MedicationAlert
            {
                public string ExtendedSummary { get; set; }
                public string MedicationName { get; set; }
                public string Seriousness { get; set; }
                public string ShortSummary { get; set; }
            }
        }

        /// <summary>
        /// The only derived category that adds a field, a single string for allergies to
        /// user-defined drugs.
        /// </summary>
        public class AllergyWarning : ScreeningCategoryResult
        {
            public string UserDefinedDrugAllergies { get; set; }
        }

        /// <summary>
        /// These six add nothing to the base, so only the property's type tells their categories
        /// apart.
        /// </summary>
        public class DuplicateIngredientWarning : ScreeningCategoryResult { }
        public class DuplicateTherapyWarning : ScreeningCategoryResult { }
        public class GeriatricWarning : ScreeningCategoryResult { }
        public class LactationWarning : ScreeningCategoryResult { }
        public class PediatricWarning : ScreeningCategoryResult { }
        public class PregnancyWarning : ScreeningCategoryResult { }

        public class FDBVersion
        {
            public string Copyright { get; set; }
            /// <summary>
            /// An unset date reads as DateTime.MinValue.
            /// </summary>
            public DateTime DrugDbIssueDate { get; set; }
            public string ExpirationWarning { get; set; }
            /// <summary>
            /// Held as a string, so it must be parsed before any arithmetic.
            /// </summary>
            public string NumberOfDaysExpired { get; set; }
            public string VersionInformation { get; set; }
        }

        /// <summary>
        /// Not derived from ScreeningCategoryResult, because its screen messages are structured
        /// results rather than strings.
        /// </summary>
        public class InteractionWarning
        {
            public List<string> Messages { get; set; }
            public List<DdimScreenResult> ScreenMessages { get; set; }

            /// <summary>
            /// Each result keeps two clinical effect codes, the message and a severity, all as
            /// text.
            /// </summary>
            public class DdimScreenResult
            {
                public string ClinicalEffectCode1 { get; set; }
                public string ClinicalEffectCode2 { get; set; }
                public string ScreenMessage { get; set; }
                public string Severity { get; set; }
            }
        }

        /// <summary>
        /// Same split as InteractionWarning, but each screen message pairs only its text with a
        /// severity.
        /// </summary>
        public class MedicalConditionWarning
        {
            public List<string> Messages { get; set; }
            public List<ScreenMessage> ScreenMessages { get; set; }

            public class ScreenMessage
            {
                public string Message { get; set; }
                public string Severity { get; set; }
            }
        }

        /// <summary>
        /// Carries a real bool flag, unlike the string-typed user-defined fields on the outer
        /// class.
        /// </summary>
        public class NewDrugWarning
        {
            public string DrugName { get; set; }
            public bool IsUserDefined { get; set; }
        }
    }
}
