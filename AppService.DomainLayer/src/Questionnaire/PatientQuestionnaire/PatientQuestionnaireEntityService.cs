/*
 * Applies a patient questionnaire command to a stored questionnaire entity and saves it through
 * the base domain service. SavePatientQuestionnaire loads the entity by its survey-patient id,
 * ApplyCommand overwrites ids, status flags and timestamps and rebuilds the answer list, and
 * ValidateAndSave persists it. Each answer is mapped from its command and then filled with
 * immunization, disease and family-history values by the three builder methods. Those builders
 * pass the parent response and the command to the mapper as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Commands;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Entities;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Interfaces;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using AppService.WebApi.Core.Transactions;
using FluentValidation;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Repositories.PatientPortal;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire
{
    public class PatientQuestionnaireEntityService :
        DomainEntityService<PatientQuestionnaireEntity>,
        IPatientQuestionnaireEntityService
    {
        private readonly IPatientQuestionnaireEntityRepository _repository;
        private IPatientPortalSettingRepository _patientPortalSettingRepository;
        private readonly IPatientQuestionnaireEntityFactory _factory;
        private readonly ICurrentUserContext _currentUserContext;

        public PatientQuestionnaireEntityService(
            IDomainRepository<PatientQuestionnaireEntity> domainRepository,
            IValidator<PatientQuestionnaireEntity> validator,
            IPatientQuestionnaireEntityRepository repository,
            ICurrentUserContext currentUserContext,
            IPatientQuestionnaireEntityFactory factory,
            IPatientPortalSettingRepository patientPortalSettingRepository,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher) : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _currentUserContext = currentUserContext;
            _factory = factory;
            _patientPortalSettingRepository = patientPortalSettingRepository;
        }

        /// <summary>
        /// Adds no entity-specific checks, so validation comes from the injected validator and the
        /// base service.
        /// </summary>
        protected override void CustomValidation(PatientQuestionnaireEntity entity)
        {
        }

        public CommandResult SavePatientQuestionnaire(PatientQuestionnaireCommand command)
        {
            // The record must already exist, because ApplyCommand dereferences both the entity and
            // its RelSurveyPatient value.
            var entity = _repository.Get(command.RelSurveyPatientId);
            ApplyCommand(entity, command);
            return ValidateAndSave(entity, null, null);
        }

        private void ApplyCommand(PatientQuestionnaireEntity entity, PatientQuestionnaireCommand command)
        {
            entity.PatientId = command.PatientId;
            entity.RelSurveyPatientId = command.RelSurveyPatientId;
            entity.SurveyId = command.SurveyId;
            entity.RelSurveyPatient.Imported = command.Imported;
            entity.RelSurveyPatient.Completed = command.Completed;
            // CompletionDate is only stamped when the command says completed. For example, a
            // command with Completed false sent to a record finished earlier sets Completed to
            // false and keeps the old CompletionDate.
            if (command.Completed)
            {
                entity.RelSurveyPatient.CompletionDate = DateTime.UtcNow;
            }
            // The patient id from the command is recorded as the last modifier, and the
            // modification time is always the current UTC time.
            entity.RelSurveyPatient.LastModifiedById = command.PatientId;
            entity.RelSurveyPatient.LastModifiedDate = DateTime.UtcNow;
            // Answers are rebuilt from scratch rather than merged, so answers missing from the
            // command are dropped and duplicates in the command are kept.
            var surveyResponses = new System.Collections.Generic.List<SurveyResponseValue>();

            // QuestionnaireAnswers must be non-null; an empty list leaves the entity with no
            // answers.
            foreach (var answerCommand in command.QuestionnaireAnswers)
            {
                // The entity is passed to the mapper as a parameter, so each response is built in
                // the context of its parent entity.
                var surveyResponseValue = answerCommand.Map<SurveyResponseValue>(ObjectExtensions.Param(entity));
                // Null or empty nested answer lists skip their builder, leaving whatever the
                // mapper set on the response.
                if (answerCommand.ImmunizationAnswers != null && answerCommand.ImmunizationAnswers.Any())
                {
                    BuildImmunizationValue(surveyResponseValue, command, answerCommand.ImmunizationAnswers);
                }
                if (answerCommand.DiseaseAnswers != null && answerCommand.DiseaseAnswers.Any())
                {
                    BuildDiseaseValue(surveyResponseValue, command, answerCommand.DiseaseAnswers);
                }
                if (answerCommand.FamilyHistoryAnswers != null && answerCommand.FamilyHistoryAnswers.Any())
                {
                    BuildFamilyHistoryValue(surveyResponseValue, command, answerCommand.FamilyHistoryAnswers);
                }
                surveyResponses.Add(surveyResponseValue);
            }

            entity.Answers = surveyResponses;
            entity.QuestionnaireWithAnswers = command.QuestionnaireWithAnswers;
        }

        private void BuildFamilyHistoryValue(SurveyResponseValue surveyResponseValue,
            PatientQuestionnaireCommand command, IList<PatientQuestionnaireFamilyHistoryAnswerCommand> familyHistoryAnswers)
        {
            foreach (var familyHistoryCommand in familyHistoryAnswers)
            {
                // Each family-history value is mapped before its diseases, so it can be handed to
                // the disease mapping as their parent.
                var familyHistoryValue = familyHistoryCommand.Map<SurveyResponseFamilyHistoryValue>(
                    ObjectExtensions.Param(surveyResponseValue), ObjectExtensions.Param(command));
                // DiseaseAnswers is not null-checked here, so each family-history command must
                // carry a list. When that list is empty, the mapper's DiseaseValues are left as
                // they are.
                if (familyHistoryCommand.DiseaseAnswers.Any())
                {
                    familyHistoryValue.DiseaseValues = familyHistoryCommand.DiseaseAnswers.MapType<SurveyResponseDiseaseHistoryValue>(
                        ObjectExtensions.Param(surveyResponseValue), ObjectExtensions.Param(familyHistoryValue), ObjectExtensions.Param(command)).ToList();
                }
                // Family-history values are appended to the response's existing list, which the
                // mapped response must already provide.
                surveyResponseValue.FamilyHistoryValues.Add(familyHistoryValue);
            }
        }

        private void BuildDiseaseValue(SurveyResponseValue surveyResponseValue, PatientQuestionnaireCommand command, 
            IList<PatientQuestionnaireDiseaseAnswerCommand> diseaseAnswers)
        {
            // Replaces the response's disease list with a materialized list of mapped values, one
            // per disease answer, in input order.
            surveyResponseValue.DiseaseValues = diseaseAnswers.MapType<SurveyResponseDiseaseHistoryValue>(
                ObjectExtensions.Param(surveyResponseValue), ObjectExtensions.Param(command)).ToList();
        }

        private void BuildImmunizationValue(SurveyResponseValue surveyResponseValue, PatientQuestionnaireCommand command,
            IList<PatientQuestionnaireImmunizationAnswerCommand> immunizationAnswers)
        {
            // Replaces the immunization list in the same way, mapping one value per answer with
            // the response and command as parameters.
            surveyResponseValue.ImmunizationValues = immunizationAnswers.MapType<SurveyResponseImmunizationHistoryValue>(
                ObjectExtensions.Param(surveyResponseValue), ObjectExtensions.Param(command)).ToList();
        }
    }
}
