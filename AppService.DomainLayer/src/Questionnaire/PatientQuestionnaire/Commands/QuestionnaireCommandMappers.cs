/*
 * Converts patient portal questionnaire DTOs into the command objects that carry questionnaire
 * answers. One class implements five ITypeMapper interfaces explicitly, so each Map is reachable
 * only through its interface type. The survey mapper builds the parent
 * PatientQuestionnaireCommand; the disease and family-history mappers copy RelSurveyPatientId and
 * PatientId from such a parent, and the immunization mapper copies them from an already mapped
 * answer command, so parents are mapped first. Each mapper returns null for a null primary source
 * but dereferences its other arguments and nested time-frame objects without checks, so those must
 * be non-null.
 */
using AppService.Core.Models.PatientPortal;
using AppService.Frameworks.Core.Mappers;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Commands
{
  public class QuestionnaireCommandMappers : ITypeMapper<QuestionnaireDetailsDto, QuestionnaireAnswerDto, QuestionnaireQuestionDto, PatientQuestionnaireAnswerCommand>, ITypeMapper<QuestionnaireProblemHistoryAnswerDto, PatientQuestionnaireCommand, PatientQuestionnaireDiseaseAnswerCommand>, ITypeMapper<QuestionnaireFamilyHistoryAnswerDto, PatientQuestionnaireCommand, PatientQuestionnaireFamilyHistoryAnswerCommand>, ITypeMapper<QuestionnaireImmunizationItemDto, QuestionnaireImmunizationCardDto, PatientQuestionnaireAnswerCommand, PatientQuestionnaireImmunizationAnswerCommand>, ITypeMapper<QuestionnairePatientSurveyDto, PatientQuestionnaireCommand>
  {
    /// <summary>
    /// Builds the parent command with an empty answer list, reading SurveyId from the nested
    /// Questionnaire, which must be non-null. CompletionDate is the current UTC time only when
    /// Completed is true and DateTime.MinValue otherwise; a completed survey mapped at 10:00 UTC
    /// records 10:00 UTC. Imported is always false here.
    /// </summary>
    PatientQuestionnaireCommand ITypeMapper<QuestionnairePatientSurveyDto, PatientQuestionnaireCommand>.Map(
      QuestionnairePatientSurveyDto source)
    {
      if (source == null)
        return (PatientQuestionnaireCommand) null;
      return new PatientQuestionnaireCommand()
      {
        RelSurveyPatientId = source.RelSurveyPatientId,
        SurveyId = source.Questionnaire.SurveyId,
        PatientId = source.PatientId,
        Completed = source.Completed,
        CompletionDate = source.Completed ? DateTime.UtcNow : DateTime.MinValue,
        Imported = false,
        QuestionnaireAnswers = new List<PatientQuestionnaireAnswerCommand>()
      };
    }

    /// <summary>
    /// Combines three inputs: ids, names, ROS and predetermined target fields come from the details
    /// DTO; SurveyAnswerId, AnswerText and Explanation come from the selected answer; the control
    /// type comes from the question. AnswerId still comes from the details DTO, not the selected
    /// answer. Only source is null-checked. RecordDateTime is the UTC time at which the mapping
    /// runs.
    /// </summary>
    PatientQuestionnaireAnswerCommand ITypeMapper<QuestionnaireDetailsDto, QuestionnaireAnswerDto, QuestionnaireQuestionDto, PatientQuestionnaireAnswerCommand>.Map(
      QuestionnaireDetailsDto source,
      QuestionnaireAnswerDto selectedAnswer,
      QuestionnaireQuestionDto question)
    {
      if (source == null)
        return (PatientQuestionnaireAnswerCommand) null;
      return new PatientQuestionnaireAnswerCommand()
      {
        ExternalId = "",
        Inactive = false,
        Imported = false,
        RelSurveyPatientId = source.RelSurveyPatientId,
        PatientId = source.PatientId,
        SurveyId = source.SurveyId,
        SurveySectionId = source.SurveySectionId,
        SurveyQuestionId = source.SurveyQuestionId,
        SurveyAnswerId = selectedAnswer.SurveyAnswerId,
        SurveyControlTypeId = question.SurveyControlTypeId,
        SurveyControlTypeName = question.SurveyControlTypeName,
        QuestionId = source.QuestionId,
        AnswerId = source.AnswerId,
        QuestionName = source.SurveyQuestionName,
        AnswerName = source.SurveyAnswerName,
        QuestionText = source.SurveyQuestionLabel,
        AnswerText = selectedAnswer.SurveyAnswerLabel,
        TargetType = source.TargetType,
        RelRosSystemSymptomId = source.RelRosSystemSymptomId,
        RosDenyFlag = source.RosDenyFlag,
        DiseaseId = source.DiseaseId,
        ProblemStatusId = source.ProblemStatusId,
        PredeterminedTargetType = source.PredeterminedTargetType,
        PredeterminedQuestionId = source.PredeterminedQuestionId,
        PredeterminedDiseaseId = source.PredeterminedDiseaseId,
        PredeterminedRelRosSystemSymptomId = source.PredeterminedRelRosSystemSymptomId,
        Explanation = selectedAnswer.SurveyExplanation,
        RecordDateTime = DateTime.UtcNow
      };
    }

    /// <summary>
    /// Builds a disease answer whose survey-patient and patient ids come from the parent command
    /// rather than the DTO; SurveyResponseFamilyHistoryId is set to Guid.Empty here, and the onset
    /// time frame fills the AdminDateTimeFrame fields.
    /// </summary>
    PatientQuestionnaireDiseaseAnswerCommand ITypeMapper<QuestionnaireProblemHistoryAnswerDto, PatientQuestionnaireCommand, PatientQuestionnaireDiseaseAnswerCommand>.Map(
      QuestionnaireProblemHistoryAnswerDto source,
      PatientQuestionnaireCommand command)
    {
      if (source == null)
        return (PatientQuestionnaireDiseaseAnswerCommand) null;
      PatientQuestionnaireDiseaseAnswerCommand answerCommand = new PatientQuestionnaireDiseaseAnswerCommand()
      {
        RelSurveyPatientId = command.RelSurveyPatientId,
        SurveyResponseFamilyHistoryId = Guid.Empty,
        PatientId = command.PatientId,
        DiseaseId = source.DiseaseId,
        DiseaseName = source.DiseaseName,
        IsCauseOfDeath = source.CauseOfDeath,
        Denies = source.Denies
      };
      // A null OnsetTimeFrameId is stored as Guid.Empty and a set one as its value; the frame's
      // value, date and answer are copied unchanged.
      Guid? onsetTimeFrameId = source.OnsetTimeFrame.OnsetTimeFrameId;
      answerCommand.AdminDateTimeFrameId = onsetTimeFrameId.HasValue ? onsetTimeFrameId.GetValueOrDefault() : Guid.Empty;
      answerCommand.AdminDateTimeFrameValue = source.OnsetTimeFrame.OnsetTimeFrameValue;
      answerCommand.AdminDateTimeFrameDate = source.OnsetTimeFrame.OnsetTimeFrameDate;
      answerCommand.AdminDateTimeFrameAnswer = source.OnsetTimeFrame.OnsetTimeFrameAnswer;
      answerCommand.Notes = source.Notes;
      return answerCommand;
    }

    /// <summary>
    /// Builds a family-history answer from the parent command's ids and the DTO's relationship,
    /// names and flags; the DTO's RelationshipId lands in HxRelationshipId.
    /// </summary>
    PatientQuestionnaireFamilyHistoryAnswerCommand ITypeMapper<QuestionnaireFamilyHistoryAnswerDto, PatientQuestionnaireCommand, PatientQuestionnaireFamilyHistoryAnswerCommand>.Map(
      QuestionnaireFamilyHistoryAnswerDto source,
      PatientQuestionnaireCommand command)
    {
      if (source == null)
        return (PatientQuestionnaireFamilyHistoryAnswerCommand) null;
      PatientQuestionnaireFamilyHistoryAnswerCommand historyAnswerCommand = new PatientQuestionnaireFamilyHistoryAnswerCommand()
      {
        RelSurveyPatientId = command.RelSurveyPatientId,
        PatientId = command.PatientId,
        PatientFamilyHistoryId = source.PatientFamilyHistoryId,
        HxRelationshipId = source.RelationshipId,
        RelationshipName = source.RelationshipName,
        FirstName = source.FirstName,
        LastName = source.LastName
      };
      // Birth and death frames follow the same rule as onset frames: a null id becomes Guid.Empty
      // and the value, date and answer are copied. Both frame objects must be non-null.
      Guid? onsetTimeFrameId = source.BirthDateTimeFrame.OnsetTimeFrameId;
      historyAnswerCommand.BirthTimeFrameId = onsetTimeFrameId.HasValue ? onsetTimeFrameId.GetValueOrDefault() : Guid.Empty;
      historyAnswerCommand.BirthTimeFrameValue = source.BirthDateTimeFrame.OnsetTimeFrameValue;
      historyAnswerCommand.BirthTimeFrameDate = source.BirthDateTimeFrame.OnsetTimeFrameDate;
      historyAnswerCommand.BirthTimeFrameAnswer = source.BirthDateTimeFrame.OnsetTimeFrameAnswer;
      // The local is reassigned for the death frame before its Guid.Empty check.
      onsetTimeFrameId = source.DeathDateTimeFrame.OnsetTimeFrameId;
      historyAnswerCommand.DeathTimeFrameId = onsetTimeFrameId.HasValue ? onsetTimeFrameId.GetValueOrDefault() : Guid.Empty;
      historyAnswerCommand.DeathTimeFrameValue = source.DeathDateTimeFrame.OnsetTimeFrameValue;
      historyAnswerCommand.DeathTimeFrameDate = source.DeathDateTimeFrame.OnsetTimeFrameDate;
      historyAnswerCommand.DeathTimeFrameAnswer = source.DeathDateTimeFrame.OnsetTimeFrameAnswer;
      historyAnswerCommand.IsMaternal = source.IsRelationshipMaternal;
      historyAnswerCommand.IsPaternal = source.IsRelationshipPaternal;
      historyAnswerCommand.IsUnknown = source.IsRelationshipUnknown;
      historyAnswerCommand.NoKnownDisease = source.NoKnownDiseases;
      historyAnswerCommand.Notes = source.Notes;
      // DiseaseAnswers starts as an empty list rather than null; disease answers are not mapped
      // here.
      historyAnswerCommand.DiseaseAnswers = new List<PatientQuestionnaireDiseaseAnswerCommand>();
      return historyAnswerCommand;
    }

    /// <summary>
    /// Builds an immunization answer from three inputs: ids from the answer command it belongs to,
    /// the vaccine administration and adult or pediatric card flags from the card, and the vaccine
    /// and its type from the item. Only the item is null-checked.
    /// </summary>
    PatientQuestionnaireImmunizationAnswerCommand ITypeMapper<QuestionnaireImmunizationItemDto, QuestionnaireImmunizationCardDto, PatientQuestionnaireAnswerCommand, PatientQuestionnaireImmunizationAnswerCommand>.Map(
      QuestionnaireImmunizationItemDto source,
      QuestionnaireImmunizationCardDto immunizationCard,
      PatientQuestionnaireAnswerCommand answerCommand)
    {
      if (source == null)
        return (PatientQuestionnaireImmunizationAnswerCommand) null;
      PatientQuestionnaireImmunizationAnswerCommand immunizationAnswerCommand = new PatientQuestionnaireImmunizationAnswerCommand()
      {
        RelSurveyPatientId = answerCommand.RelSurveyPatientId,
        PatientId = answerCommand.PatientId,
        VaccineAdminId = immunizationCard.VaccineAdminId,
        VaccineAdminName = immunizationCard.VaccineAdminName,
        IsAdultCard = immunizationCard.IsAdultCard,
        IsPediatricCard = immunizationCard.IsPediatricCard,
        VaccineAdminItemId = source.VaccineAdminItemId,
        VaccineId = source.VaccineId,
        VaccineName = source.VaccineName,
        TypeofVaccineId = source.TypeofVaccineId,
        TypeofVaccineName = source.TypeofVaccineName
      };
      // The item's onset time frame fills the AdminDateTimeFrame fields, with a null id stored as
      // Guid.Empty.
      Guid? onsetTimeFrameId = source.OnsetTimeFrame.OnsetTimeFrameId;
      immunizationAnswerCommand.AdminDateTimeFrameId = onsetTimeFrameId.HasValue ? onsetTimeFrameId.GetValueOrDefault() : Guid.Empty;
      immunizationAnswerCommand.AdminDateTimeFrameValue = source.OnsetTimeFrame.OnsetTimeFrameValue;
      immunizationAnswerCommand.AdminDateTimeFrameDate = source.OnsetTimeFrame.OnsetTimeFrameDate;
      immunizationAnswerCommand.AdminDateTimeFrameAnswer = source.OnsetTimeFrame.OnsetTimeFrameAnswer;
      immunizationAnswerCommand.Notes = source.Notes;
      return immunizationAnswerCommand;
    }
  }
}
