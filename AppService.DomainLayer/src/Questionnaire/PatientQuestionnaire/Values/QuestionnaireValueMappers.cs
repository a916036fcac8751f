/*
 * Converts incoming questionnaire commands into domain value objects, one explicit interface
 * implementation per source type. Because every Map is explicit, callers must reach it through the
 * ITypeMapper interface, not through the class. The answer is mapped first into a
 * SurveyResponseValue. Its immunization, disease and family-history items are then mapped against
 * that response, and a family member's diseases are mapped against the family-history value as
 * well. Every call stamps a fresh Guid and the current UTC time, so mapping the same source twice
 * yields two distinct records.
 */
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Commands;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Entities;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.DomainModels.DomainModels;
using System;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values
{
    public class QuestionnaireValueMappers : ITypeMapper<PatientQuestionnaireAnswerCommand
        , PatientQuestionnaireEntity
        , SurveyResponseValue>
        , ITypeMapper<PatientQuestionnaireFamilyHistoryAnswerCommand
        , SurveyResponseValue
        , PatientQuestionnaireCommand
        , SurveyResponseFamilyHistoryValue>
        , ITypeMapper<PatientQuestionnaireDiseaseAnswerCommand
        , SurveyResponseValue
        , PatientQuestionnaireCommand
        , SurveyResponseDiseaseHistoryValue>
        , ITypeMapper<PatientQuestionnaireDiseaseAnswerCommand
        , SurveyResponseValue
        , SurveyResponseFamilyHistoryValue
        , PatientQuestionnaireCommand
        , SurveyResponseDiseaseHistoryValue>
        , ITypeMapper<PatientQuestionnaireImmunizationAnswerCommand
        , SurveyResponseValue
        , PatientQuestionnaireCommand
        , SurveyResponseImmunizationHistoryValue>
    {
        /// <summary>
        /// Returns null for a null source, but entity must be non-null because its PatientId is
        /// read for LastModifiedById.
        /// </summary>
        SurveyResponseValue ITypeMapper<PatientQuestionnaireAnswerCommand, PatientQuestionnaireEntity, SurveyResponseValue>.Map(PatientQuestionnaireAnswerCommand source, PatientQuestionnaireEntity entity)
        {
            if (source == null)
            {
                return null;
            }
            // The child lists start empty rather than null, so callers can add the separately
            // mapped children without first allocating them.
            return new SurveyResponseValue
            {
                SurveyResponseId = Guid.NewGuid(),
                ExternalId = String.Empty,
                Inactive = false,
                Imported = false,
                RelSurveyPatientId = source.RelSurveyPatientId,
                PatientId = source.PatientId,
                SurveyId = source.SurveyId,
                SurveySectionId = source.SurveySectionId,
                SurveyQuestionId = source.SurveyQuestionId,
                SurveyAnswerId = source.SurveyAnswerId,
                QuestionId = source.QuestionId,
                AnswerId = source.AnswerId,
                QuestionName = source.QuestionName,
                AnswerName = source.AnswerName,
                QuestionText = source.QuestionText,
                AnswerText = source.AnswerText,
                TargetType = source.TargetType,
                RelRosSystemSymptomId = source.RelRosSystemSymptomId,
                RosDenyFlag = source.RosDenyFlag,
                DiseaseId = source.DiseaseId,
                ProblemStatusId = source.ProblemStatusId,
                PredeterminedTargetType = source.PredeterminedTargetType,
                PredeterminedQuestionId = source.PredeterminedQuestionId,
                PredeterminedDiseaseId = source.PredeterminedDiseaseId,
                PredeterminedRelRosSystemSymptomId = source.PredeterminedRelRosSystemSymptomId,
                Explanation = source.Explanation,
                RecordDateTime = source.RecordDateTime,
                LastModifiedById = entity.PatientId,
                LastModifiedDate = DateTime.UtcNow,
                ImmunizationValues = new System.Collections.Generic.List<SurveyResponseImmunizationHistoryValue>(),
                DiseaseValues = new System.Collections.Generic.List<SurveyResponseDiseaseHistoryValue>(),
                FamilyHistoryValues = new System.Collections.Generic.List<SurveyResponseFamilyHistoryValue>()
            };
        }
        /// <summary>
        /// Must run after the parent answer has been mapped. SurveyResponseId, RelSurveyPatientId
        /// and PatientId are copied from surveyResponseValue, so surveyResponseValue and command
        /// must be non-null.
        /// </summary>
        SurveyResponseFamilyHistoryValue ITypeMapper<PatientQuestionnaireFamilyHistoryAnswerCommand, SurveyResponseValue, PatientQuestionnaireCommand, SurveyResponseFamilyHistoryValue>.Map(PatientQuestionnaireFamilyHistoryAnswerCommand source, SurveyResponseValue surveyResponseValue, PatientQuestionnaireCommand command)
        {
            if (source == null)
            {
                return null;
            }
            // DiseaseValues starts empty, and the source's DiseaseAnswers are not copied here.
            // Each family member's disease is mapped through the four-argument overload and added
            // afterwards.
            return new SurveyResponseFamilyHistoryValue
            {
                SurveyResponseFamilyHistoryId = Guid.NewGuid(),
                SurveyResponseId = surveyResponseValue.SurveyResponseId,
                RelSurveyPatientId = surveyResponseValue.RelSurveyPatientId,
                PatientId = surveyResponseValue.PatientId,
                PatientFamilyHistoryId = source.PatientFamilyHistoryId,
                HxRelationshipId = source.HxRelationshipId,
                RelationshipName = source.RelationshipName,
                FirstName = source.FirstName,
                LastName = source.LastName,
                BirthTimeFrameId = source.BirthTimeFrameId,
                BirthTimeFrameAnswer = source.BirthTimeFrameAnswer,
                BirthTimeFrameValue = source.BirthTimeFrameValue,
                BirthTimeFrameFuzzyDate = source.BirthTimeFrameDate,
                DeathTimeFrameId = source.DeathTimeFrameId,
                DeathTimeFrameAnswer = source.DeathTimeFrameAnswer,
                DeathTimeFrameValue = source.DeathTimeFrameValue,
                DeathTimeFrameFuzzyDate = source.DeathTimeFrameDate,
                IsMaternal = source.IsMaternal,
                IsPaternal = source.IsPaternal,
                NoKnownDisease = source.NoKnownDisease,
                IsUnknown = source.IsUnknown,
                Notes = source.Notes,
                LastModifiedById = command.PatientId,
                LastModifiedDate = DateTime.UtcNow,
                DiseaseValues = new System.Collections.Generic.List<SurveyResponseDiseaseHistoryValue>()
            };
        }

        /// <summary>
        /// Maps a disease answered for the patient directly. SurveyResponseFamilyHistoryId is
        /// always Guid.Empty, so the result carries no family-member link.
        /// </summary>
        SurveyResponseDiseaseHistoryValue ITypeMapper<PatientQuestionnaireDiseaseAnswerCommand, SurveyResponseValue, PatientQuestionnaireCommand, SurveyResponseDiseaseHistoryValue>.Map(PatientQuestionnaireDiseaseAnswerCommand source, SurveyResponseValue surveyResponseValue, PatientQuestionnaireCommand command)
        {
            if (source == null)
            {
                return null;
            }
            // The source's AdminDateTimeFrame fields are renamed to the OnSetTimeFrame fields
            // here; ids other than DiseaseId come from surveyResponseValue.
            return new SurveyResponseDiseaseHistoryValue
            {
                SurveyResponseDiseaseHistoryId = Guid.NewGuid(),
                SurveyResponseId = surveyResponseValue.SurveyResponseId,
                RelSurveyPatientId = surveyResponseValue.RelSurveyPatientId,
                SurveyResponseFamilyHistoryId = Guid.Empty,
                PatientId = surveyResponseValue.PatientId,
                DiseaseId = source.DiseaseId,
                DiseaseName = source.DiseaseName,
                OnSetTimeFrameId = source.AdminDateTimeFrameId,
                OnSetTimeFrameAnswer = source.AdminDateTimeFrameAnswer,
                OnSetTimeFrameValue = source.AdminDateTimeFrameValue,
                OnSetTimeFrameFuzzyDate = source.AdminDateTimeFrameDate,
                IsCauseOfDeath = source.IsCauseOfDeath,
                Denies = source.Denies,
                Notes = source.Notes,
                LastModifiedById = command.PatientId,
                LastModifiedDate = DateTime.UtcNow
            };
        }
        /// <summary>
        /// Maps a family member's disease. For example, one answer with one relative who has two
        /// diseases gives response R. The relative is mapped against R to give F. Both diseases are
        /// mapped here, each with SurveyResponseId equal to R's id and
        /// SurveyResponseFamilyHistoryId equal to F's id.
        /// </summary>
        SurveyResponseDiseaseHistoryValue ITypeMapper<PatientQuestionnaireDiseaseAnswerCommand, SurveyResponseValue, SurveyResponseFamilyHistoryValue, PatientQuestionnaireCommand, SurveyResponseDiseaseHistoryValue>.Map(PatientQuestionnaireDiseaseAnswerCommand source, SurveyResponseValue surveyResponseValue, SurveyResponseFamilyHistoryValue familyHistoryValue, PatientQuestionnaireCommand command)
        {
            if (source == null)
            {
                return null;
            }
            // familyHistoryValue must be non-null, as its id is read. Apart from that link, the
            // result is built exactly as in the three-argument disease overload.
            return new SurveyResponseDiseaseHistoryValue
            {
                SurveyResponseDiseaseHistoryId = Guid.NewGuid(),
                SurveyResponseId = surveyResponseValue.SurveyResponseId,
                RelSurveyPatientId = surveyResponseValue.RelSurveyPatientId,
                SurveyResponseFamilyHistoryId = familyHistoryValue.SurveyResponseFamilyHistoryId,
                PatientId = surveyResponseValue.PatientId,
                DiseaseId = source.DiseaseId,
                DiseaseName = source.DiseaseName,
                OnSetTimeFrameId = source.AdminDateTimeFrameId,
                OnSetTimeFrameAnswer = source.AdminDateTimeFrameAnswer,
                OnSetTimeFrameValue = source.AdminDateTimeFrameValue,
                OnSetTimeFrameFuzzyDate = source.AdminDateTimeFrameDate,
                IsCauseOfDeath = source.IsCauseOfDeath,
                Denies = source.Denies,
                Notes = source.Notes,
                LastModifiedById = command.PatientId,
                LastModifiedDate = DateTime.UtcNow
            };
        }

        /// <summary>
        /// Must run after the parent answer has been mapped. The response and patient ids come from
        /// surveyResponseValue, and LastModifiedById comes from command.
        /// </summary>
        SurveyResponseImmunizationHistoryValue ITypeMapper<PatientQuestionnaireImmunizationAnswerCommand, SurveyResponseValue, PatientQuestionnaireCommand, SurveyResponseImmunizationHistoryValue>.Map(PatientQuestionnaireImmunizationAnswerCommand source, SurveyResponseValue surveyResponseValue, PatientQuestionnaireCommand command)
        {
            if (source == null)
            {
                return null;
            }
            // The source's card flags become IsAdult and IsPediatric, and AdminDateTimeFrameDate
            // becomes AdminTimeFrameFuzzyDate.
            return new SurveyResponseImmunizationHistoryValue
            {
                SurveyResponseImmunizationHistoryId = Guid.NewGuid(),
                SurveyResponseId = surveyResponseValue.SurveyResponseId,
                RelSurveyPatientId = surveyResponseValue.RelSurveyPatientId,
                PatientId = surveyResponseValue.PatientId,
                VaccineAdminId = source.VaccineAdminId,
                VaccineAdminName = source.VaccineAdminName,
                VaccineAdminItemId = source.VaccineAdminItemId,
                IsAdult = source.IsAdultCard,
                IsPediatric = source.IsPediatricCard,
                VaccineId = source.VaccineId,
                VaccineName = source.VaccineName,
                TypeofVaccineId = source.TypeofVaccineId,
                TypeofVaccineName = source.TypeofVaccineName,
                AdminDateTimeFrameId = source.AdminDateTimeFrameId,
                AdminDateTimeFrameAnswer = source.AdminDateTimeFrameAnswer,
                AdminDateTimeFrameValue = source.AdminDateTimeFrameValue,
                AdminTimeFrameFuzzyDate = source.AdminDateTimeFrameDate,
                Notes = source.Notes,
                LastModifiedById = command.PatientId,
                LastModifiedDate = DateTime.UtcNow
            };
        }
    }
}
