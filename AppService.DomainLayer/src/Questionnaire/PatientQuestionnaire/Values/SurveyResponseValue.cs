/*
 * Domain value for one answered question in a patient questionnaire, the parent of that answer's
 * immunization, disease and family-history values. Each child copies this value's
 * SurveyResponseId, RelSurveyPatientId and PatientId. Family-history children additionally own
 * their own disease lists.
 */
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values
{
    public class SurveyResponseValue
    {
        /// <summary>
        /// These are public fields, not properties. The answer mapper sets all three to empty
        /// lists, and the children are added after being mapped against this value.
        /// </summary>
        public IList<SurveyResponseImmunizationHistoryValue> ImmunizationValues;
        public IList<SurveyResponseDiseaseHistoryValue> DiseaseValues;
        public IList<SurveyResponseFamilyHistoryValue> FamilyHistoryValues;

        public SurveyResponseValue() { }
        public Guid SurveyResponseId { get; set; }
        /// <summary>
        /// The answer mapper always sets this to an empty string and Inactive and Imported to
        /// false, regardless of the command.
        /// </summary>
        public string ExternalId { get; set; }
        public bool Inactive { get; set; }
        public bool Imported { get; set; }
        public Guid RelSurveyPatientId { get; set; }
        public Guid PatientId { get; set; }
        public Guid SurveyId { get; set; }
        public Guid SurveySectionId { get; set; }
        public Guid SurveyQuestionId { get; set; }
        public Guid SurveyAnswerId { get; set; }
        public Guid QuestionId { get; set; }
        public Guid AnswerId { get; set; }
        public string QuestionName { get; set; }
        public string AnswerName { get; set; }
        public string QuestionText { get; set; }
        public string AnswerText { get; set; }
        public string TargetType { get; set; }
        public Guid RelRosSystemSymptomId { get; set; }
        public bool? RosDenyFlag { get; set; }
        public Guid DiseaseId { get; set; }
        public Guid ProblemStatusId { get; set; }
        public string PredeterminedTargetType { get; set; }
        public Guid PredeterminedQuestionId { get; set; }
        public Guid PredeterminedDiseaseId { get; set; }
        public Guid PredeterminedRelRosSystemSymptomId { get; set; }
        public string Explanation { get; set; }
        public DateTime RecordDateTime { get; set; }
        /// <summary>
        /// For answers, this is set from the entity's PatientId, with LastModifiedDate as the UTC
        /// time of mapping.
        /// </summary>
        public Guid LastModifiedById { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
