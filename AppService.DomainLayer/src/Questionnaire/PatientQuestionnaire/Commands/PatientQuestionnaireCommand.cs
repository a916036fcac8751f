/*
 * Data-transfer commands that carry one patient's questionnaire submission into the domain layer.
 * A PatientQuestionnaireCommand holds a list of answer commands. Each answer can carry its own
 * immunization, disease and family-history lists, and each family member carries its own disease
 * list. QuestionnaireValueMappers turns each level into the matching SurveyResponse value.
 * Children take their response and patient ids from the already-mapped parent value rather than
 * from their own fields.
 */
using AppService.Core.Models.PatientPortal;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Commands
{
    /// <summary>
    /// The PatientId here is what the child mappers write as LastModifiedById on every
    /// family-history, disease and immunization value.
    /// </summary>
    public class PatientQuestionnaireCommand
    {
        public Guid RelSurveyPatientId { get; set; }
        public Guid SurveyId { get; set; }
        public Guid PatientId { get; set; }
        public bool Completed { get; set; }
        public DateTime CompletionDate { get; set; }
        public bool Imported { get; set; }
        /// <summary>
        /// Each entry maps to one SurveyResponseValue, which the child mappers then use as the
        /// parent for that answer's nested lists.
        /// </summary>
        public IList<PatientQuestionnaireAnswerCommand> QuestionnaireAnswers { get; set; }
        public IList<QuestionnaireDetailsDto> QuestionnaireWithAnswers;
    }
    /// <summary>
    /// The mapper reads neither ExternalId, Inactive, Imported nor the SurveyControlType fields.
    /// The resulting response always gets an empty ExternalId and false for both flags, whatever is
    /// sent here.
    /// </summary>
    public class PatientQuestionnaireAnswerCommand
    {
        public string ExternalId { get; set; }
        public bool Inactive { get; set; }
        public bool Imported { get; set; }
        public Guid RelSurveyPatientId { get; set; }
        public Guid PatientId { get; set; }
        public Guid SurveyId { get; set; }
        public Guid SurveySectionId { get; set; }
        public Guid SurveyQuestionId { get; set; }
        public Guid SurveyAnswerId { get; set; }
        public Guid SurveyControlTypeId { get; set; }
        public string SurveyControlTypeName { get; set; }
        public Guid QuestionId { get; set; }
        public Guid AnswerId { get; set; }
        public string QuestionName { get; set; }
        public string AnswerName { get; set; }
        public string QuestionText { get; set; }
        public string AnswerText { get; set; }
        public string TargetType { get; set; }
        public Guid RelRosSystemSymptomId { get; set; }
        /// <summary>
        /// Nullable so that an unanswered flag stays distinguishable from an explicit false; the
        /// mapper copies it unchanged.
        /// </summary>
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
        /// The answer mapper does not descend into these three lists; it gives the response empty
        /// lists, and each item must be mapped separately against that response.
        /// </summary>
        public IList<PatientQuestionnaireImmunizationAnswerCommand> ImmunizationAnswers;
        public IList<PatientQuestionnaireDiseaseAnswerCommand> DiseaseAnswers;
        public IList<PatientQuestionnaireFamilyHistoryAnswerCommand> FamilyHistoryAnswers;
    }
    public class PatientQuestionnaireImmunizationAnswerCommand
    {
        public Guid RelSurveyPatientId { get; set; }
        public Guid PatientId { get; set; }
        public Guid VaccineAdminId { get; set; }
        public string VaccineAdminName { get; set; }
        public Guid VaccineAdminItemId { get; set; }
        public bool IsAdultCard { get; set; }
        public bool IsPediatricCard { get; set; }
        public Guid VaccineId { get; set; }
        public string VaccineName { get; set; }
        public Guid TypeofVaccineId { get; set; }
        public string TypeofVaccineName { get; set; }
        public Guid AdminDateTimeFrameId { get; set; }
        public string AdminDateTimeFrameValue { get; set; }
        /// <summary>
        /// Kept as a string so that partial dates can be held; it is copied into
        /// AdminTimeFrameFuzzyDate on the immunization value.
        /// </summary>
        public string AdminDateTimeFrameDate { get; set; }
        public string AdminDateTimeFrameAnswer { get; set; }
        public string Notes { get; set; }
    }
    /// <summary>
    /// Used both for diseases answered directly and for a family member's diseases. In either case
    /// the mappers ignore this object's RelSurveyPatientId, PatientId and
    /// SurveyResponseFamilyHistoryId and take them from the parent values instead.
    /// </summary>
    public class PatientQuestionnaireDiseaseAnswerCommand
    {
        public Guid RelSurveyPatientId { get; set; }
        public Guid SurveyResponseFamilyHistoryId { get; set; }
        public Guid PatientId { get; set; }
        public Guid DiseaseId { get; set; }
        public string DiseaseName { get; set; }
        /// <summary>
        /// These four AdminDateTimeFrame fields become the OnSetTimeFrame fields of the disease
        /// value; the Date field lands in OnSetTimeFrameFuzzyDate.
        /// </summary>
        public Guid AdminDateTimeFrameId { get; set; }
        public string AdminDateTimeFrameValue { get; set; }
        public string AdminDateTimeFrameDate { get; set; }
        public string AdminDateTimeFrameAnswer { get; set; }
        public bool IsCauseOfDeath { get; set; }
        public bool Denies { get; set; }
        public string Notes { get; set; }

    }
    /// <summary>
    /// A family member's diseases in DiseaseAnswers must be mapped with the overload that also
    /// takes the mapped family-history value, so that they link to it.
    /// </summary>
    public class PatientQuestionnaireFamilyHistoryAnswerCommand
    {
        public IList<PatientQuestionnaireDiseaseAnswerCommand> DiseaseAnswers;
        public Guid RelSurveyPatientId { get; set; }
        public Guid PatientId { get; set; }
        public Guid PatientFamilyHistoryId { get; set; }
        public Guid HxRelationshipId { get; set; }
        public string RelationshipName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Guid BirthTimeFrameId { get; set; }
        public string BirthTimeFrameValue { get; set; }
        /// <summary>
        /// Birth and death Date strings are copied into the BirthTimeFrameFuzzyDate and
        /// DeathTimeFrameFuzzyDate fields of the family-history value.
        /// </summary>
        public string BirthTimeFrameDate { get; set; }
        public string BirthTimeFrameAnswer { get; set; }
        public Guid DeathTimeFrameId { get; set; }
        public string DeathTimeFrameValue { get; set; }
        public string DeathTimeFrameDate { get; set; }
        public string DeathTimeFrameAnswer { get; set; }
        public bool IsMaternal { get; set; }
        public bool IsPaternal { get; set; }
        public bool NoKnownDisease { get; set; }
        public bool IsUnknown { get; set; }
        public string Notes { get; set; }
    }
}
