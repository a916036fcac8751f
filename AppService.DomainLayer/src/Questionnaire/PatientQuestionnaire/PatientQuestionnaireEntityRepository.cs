/*
 * Loads and saves a patient's questionnaire, keyed by the Guid of its RelSurveyPatient link row.
 * Get maps that row to a PatientQuestionnaireEntity through the injected factory. SaveEntity and
 * SaveAndGetEntity run the same steps in one object context: mark the current active
 * SurveyResponse rows inactive, create a new response row for each answer along with its
 * immunization, disease and family-history child rows, then copy the completion fields onto the
 * link row. A single SaveChanges call commits all of this. The entity is then read back in a
 * separate context and returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Entities;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Interfaces;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire
{
    public class PatientQuestionnaireEntityRepository : IPatientQuestionnaireEntityRepository, IDomainRepository<PatientQuestionnaireEntity>
    {
        /// <summary>
        /// Provides a new object context for each call; no context is kept between calls.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPatientQuestionnaireEntityFactory _patientQuestionnaireFactory;

        public PatientQuestionnaireEntityRepository(
            IAppServerDbContext dbContextProvider,
            IPatientQuestionnaireEntityFactory patientQuestionnaireFactory)
        {
            _dbContextProvider = dbContextProvider;
            _patientQuestionnaireFactory = patientQuestionnaireFactory;
        }

        /// <summary>
        /// Returns null when no link row exists for the id; otherwise the factory builds the entity
        /// from the loaded row. The context is disposed before the entity is returned.
        /// </summary>
        public PatientQuestionnaireEntity Get(Guid relSurveyPatientId)
        {
            PatientQuestionnaireEntity entity = null;
            using (var entityContext = _dbContextProvider.GetDefaultObjectContext("PatientQuestionnaireEntityRepo"))
            {
                var survey = GetRelSurveyPatient(relSurveyPatientId, entityContext);
                if (survey != null)
                {
                    entity = _patientQuestionnaireFactory.FromRelSurveyPatient(survey);
                }
            }
            return entity;
        }

        /// <summary>
        /// The three steps share one context and depend on their order. Inactivation queries
        /// existing rows before any new record is created, so its Find only flags rows that are
        /// already stored. New records keep the Inactive value the entity gives them.
        /// </summary>
        public CommandResult SaveEntity(PatientQuestionnaireEntity entity)
        {
            using (var entityContext = _dbContextProvider.GetDefaultObjectContext("PatientQuestionnaireEntityRepo").AuditDescription("Saving Patient Questionnaire"))
            {
                InactivateSurveyResponseEntries(entity.RelSurveyPatientId, entityContext);
                SaveSurveyResponseEntries(entity, entityContext);
                UpdateRelSurveyPatient(entity, entityContext);
                // Nothing is written before this call, so an exception in any earlier step (such
                // as a date that fails to parse) leaves the stored rows unchanged.
                entityContext.SaveChanges();
            }
            // Get opens its own context after this one is disposed, so the result reflects what
            // was just committed rather than the entity passed in.
            return CommandResult.Success(Get(entity.RelSurveyPatientId));
        }

        private RelSurveyPatient GetRelSurveyPatient(Guid relSurveyPatientId, ObjectContext objectContext)
        {
            var relSurveyPatientFactory = new RelSurveyPatientFactory(objectContext);
            return relSurveyPatientFactory.FindObject(relSurveyPatientId);
        }

        /// <summary>
        /// Builds a qualifier of the form RelSurveyPatientUid = id AND Inactive = false. Matching
        /// rows are flipped to Inactive in the context, which keeps the old answers as history
        /// instead of deleting them. If no rows match, nothing changes.
        /// </summary>
        private void InactivateSurveyResponseEntries(Guid relSurveyPatientUid, ObjectContext objectContext)
        {
            var whereClause = new DynamicQualifier();
            whereClause.AppendCondition("RelSurveyPatientUid",
                                        DynamicQualifier.ComparisonType.Equal, relSurveyPatientUid);
            whereClause.AppendCondition("Inactive",
                                        DynamicQualifier.ComparisonType.Equal, false);
            var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(SurveyResponse), true))
            {
                Qualifier = whereClause.Qualifer
             };
            var responseFactory = new SurveyResponseFactory(objectContext);
            var responses = responseFactory.Find(fetchSpec);
            foreach (var response in responses)
            {
                response.Inactive = true;
            }
        }

        /// <summary>
        /// Each answer becomes a new record whose key is taken from the answer's own
        /// SurveyResponseId rather than generated here. Child history values are saved inside the
        /// same loop, each list only when it is present and non-empty.
        /// </summary>
        private void SaveSurveyResponseEntries(PatientQuestionnaireEntity entity, ObjectContext objectContext)
        {
            var factory = new SurveyResponseFactory(objectContext);
            foreach (var response in entity.Answers)
            {
                var neoRecord = factory.CreateObject(response.SurveyResponseId);
                neoRecord.ExternalID = response.ExternalId;
                neoRecord.Inactive = response.Inactive;
                neoRecord.Imported = response.Imported;
                neoRecord.RelSurveyPatientUid = response.RelSurveyPatientId;
                neoRecord.PatientUid = response.PatientId;
                neoRecord.SurveyUid = response.SurveyId;
                neoRecord.SurveySectionUid = response.SurveySectionId;
                neoRecord.SurveyQuestionUid = response.SurveyQuestionId;
                neoRecord.SurveyAnswerUid = response.SurveyAnswerId;
                neoRecord.QuestionUid = response.QuestionId;
                neoRecord.AnswerUid = response.AnswerId;
                neoRecord.QuestionName = response.QuestionName;
                neoRecord.AnswerName = response.AnswerName;
                neoRecord.QuestionText = response.QuestionText;
                neoRecord.AnswerText = response.AnswerText;
                neoRecord.Explanation = response.Explanation;
                neoRecord.TargetType = response.TargetType;
                neoRecord.RelRosSystemSymptomUid = response.RelRosSystemSymptomId;
                // A null RosDenyFlag is skipped, so the new record keeps whatever default the
                // factory gives the field.
                if (response.RosDenyFlag.HasValue)
                {
                    neoRecord.RosDenyFlag = response.RosDenyFlag.Value;
                }
                neoRecord.DiseaseUid = response.DiseaseId;
                neoRecord.ProblemStatusUid = response.ProblemStatusId;
                neoRecord.PredeterminedTargetType = response.PredeterminedTargetType;
                neoRecord.PredeterminedQuestionUid = response.PredeterminedQuestionId;
                neoRecord.PredeterminedDiseaseUid = response.PredeterminedDiseaseId;
                neoRecord.PredeterminedRelRosSystemSymptomUid = response.PredeterminedRelRosSystemSymptomId;
                neoRecord.RecordDateTime = response.RecordDateTime;
                neoRecord.LastModifiedByUid = response.LastModifiedById;
                neoRecord.LastModifiedDate = response.LastModifiedDate;

                if (response.ImmunizationValues != null && response.ImmunizationValues.Any())
                {
                    SaveSurveyResponseImmunizationHistoryEntity(response.ImmunizationValues, objectContext);
                }

                if (response.DiseaseValues != null && response.DiseaseValues.Any())
                {
                    SaveSurveyResponseDiseaseHistoryEntity(response.DiseaseValues, objectContext);
                }

                if (response.FamilyHistoryValues != null && response.FamilyHistoryValues.Any())
                {
                    SaveSurveyResponseFamilyHistoryEntity(response.FamilyHistoryValues, objectContext);
                }
            }
        }

        /// <summary>
        /// Looks up the link row by entity.RelSurveyPatient.RelSurveyPatientId, not by
        /// entity.RelSurveyPatientId, which the other steps use. The two are expected to refer to
        /// the same row.
        /// </summary>
        private void UpdateRelSurveyPatient(PatientQuestionnaireEntity entity, ObjectContext objectContext)
        {
            var factory = new RelSurveyPatientFactory(objectContext);
            var record = factory.FindObject(entity.RelSurveyPatient.RelSurveyPatientId);
            record.Completed = entity.RelSurveyPatient.Completed;
            if (entity.RelSurveyPatient.Completed) //If completed is toggled to false, we do not reset the completion date
            {
                record.CompletionDate = entity.RelSurveyPatient.CompletionDate;
            }
            record.LastModifiedByUid = entity.RelSurveyPatient.LastModifiedById;
            // The entity's LastModifiedDate is stored in the LastModifiedByPatientDate column of
            // the link row.
            record.LastModifiedByPatientDate = entity.RelSurveyPatient.LastModifiedDate;
        }

        /// <summary>
        /// Description: Saves the survey and also returns a fresh copy.
        /// </summary>
        public CommandResult<PatientQuestionnaireEntity> SaveAndGetEntity(PatientQuestionnaireEntity entity)
        {
            // Runs exactly the same sequence as SaveEntity and returns the same kind of result, a
            // fresh read through Get after the commit.
            using (var entityContext = _dbContextProvider.GetDefaultObjectContext("PatientQuestionnaireEntityRepo").AuditDescription("Saving Patient Questionnaire"))
            {
                InactivateSurveyResponseEntries(entity.RelSurveyPatientId, entityContext);
                SaveSurveyResponseEntries(entity, entityContext);
                UpdateRelSurveyPatient(entity, entityContext);
                entityContext.SaveChanges();
            }
            return CommandResult.Success(Get(entity.RelSurveyPatientId));
        }


        /// <summary>
        /// Creates one immunization-history record per value, using the value's own id as the key
        /// and linking it to its response, link row and patient.
        /// </summary>
        private void SaveSurveyResponseImmunizationHistoryEntity(IList<SurveyResponseImmunizationHistoryValue> immunizationValues, ObjectContext objectContext)
        {
            var factory = new SurveyResponseImmunizationHistoryFactory(objectContext);
            foreach (var value in immunizationValues)
            {
                var immunizationRecord = factory.CreateObject(value.SurveyResponseImmunizationHistoryId);
                immunizationRecord.SurveyResponseUid = value.SurveyResponseId;
                immunizationRecord.RelSurveyPatientUid = value.RelSurveyPatientId;
                immunizationRecord.PatientUid = value.PatientId;
                immunizationRecord.VaccineAdminUid = value.VaccineAdminId;
                immunizationRecord.VaccineAdminName = value.VaccineAdminName;
                immunizationRecord.VaccineUid = value.VaccineId;
                immunizationRecord.VaccineName = value.VaccineName;
                immunizationRecord.TypeofVaccineUid = value.TypeofVaccineId;
                immunizationRecord.TypeofVaccineName = value.TypeofVaccineName;
                immunizationRecord.AdminDateTimeFrameUid = value.AdminDateTimeFrameId;
                immunizationRecord.AdminDateTimeFrameAnswer = value.AdminDateTimeFrameAnswer;
                immunizationRecord.AdminDateTimeFrameValue = value.AdminDateTimeFrameValue;

                // The fuzzy date arrives as text and is converted only when it is non-empty;
                // otherwise the record's date is left unset. Convert.ToDateTime parses with the
                // current culture and throws FormatException on text it cannot read, which aborts
                // the whole save before SaveChanges.
                if(!string.IsNullOrEmpty(value.AdminTimeFrameFuzzyDate))
                    immunizationRecord.AdminTimeFrameFuzzyDate = Convert.ToDateTime(value.AdminTimeFrameFuzzyDate);

                immunizationRecord.Notes = value.Notes;
                immunizationRecord.LastModifiedByUid = value.LastModifiedById;
                immunizationRecord.LastModifiedDate = value.LastModifiedDate;
            }
        }

        /// <summary>
        /// Called both per answer and per family-history value. In the second case
        /// SurveyResponseFamilyHistoryUid ties each disease record to its relative.
        /// </summary>
        private void SaveSurveyResponseDiseaseHistoryEntity(IList<SurveyResponseDiseaseHistoryValue> diseaseValues, ObjectContext objectContext)
        {
            var factory = new SurveyResponseDiseaseHistoryFactory(objectContext);
            foreach (var value in diseaseValues)
            {
                var diseaseRecord = factory.CreateObject(value.SurveyResponseDiseaseHistoryId);
                diseaseRecord.SurveyResponseUid = value.SurveyResponseId;
                diseaseRecord.RelSurveyPatientUid = value.RelSurveyPatientId;
                diseaseRecord.SurveyResponseFamilyHistoryUid = value.SurveyResponseFamilyHistoryId;
                diseaseRecord.PatientUid = value.PatientId;
                diseaseRecord.DiseaseUid = value.DiseaseId;
                diseaseRecord.DiseaseName = value.DiseaseName;
                diseaseRecord.OnsetTimeFrameUid = value.OnSetTimeFrameId;
                diseaseRecord.OnsetTimeFrameAnswer = value.OnSetTimeFrameAnswer;
                diseaseRecord.OnSetTimeFrameValue = value.OnSetTimeFrameValue;

                // Same rule as the other fuzzy dates: empty or null text leaves the date unset,
                // and other text is parsed with the current culture.
                if(!string.IsNullOrEmpty(value.OnSetTimeFrameFuzzyDate))
                    diseaseRecord.OnSetTimeFrameFuzzyDate = Convert.ToDateTime(value.OnSetTimeFrameFuzzyDate);

                diseaseRecord.IsCauseOfDeath = value.IsCauseOfDeath;
                diseaseRecord.Denies = value.Denies;
                diseaseRecord.Notes = value.Notes;
                diseaseRecord.LastModifiedByUid = value.LastModifiedById;
                diseaseRecord.LastModifiedDate = value.LastModifiedDate;
            }
        }

        /// <summary>
        /// Creates one family-history record per relative, with the birth and death time frames
        /// held as id/answer/value triples plus an optional parsed date.
        /// </summary>
        private void SaveSurveyResponseFamilyHistoryEntity(IList<SurveyResponseFamilyHistoryValue> familyHistoryValues, ObjectContext objectContext)
        {
            var factory = new SurveyResponseFamilyHistoryFactory(objectContext);
            foreach (var value in familyHistoryValues)
            {
                var familyRecord = factory.CreateObject(value.SurveyResponseFamilyHistoryId);
                familyRecord.SurveyResponseUid = value.SurveyResponseId;
                familyRecord.RelSurveyPatientUid = value.RelSurveyPatientId;
                familyRecord.PatientUid = value.PatientId;
                familyRecord.HxRelationshipUid = value.HxRelationshipId;
                familyRecord.RelationshipName = value.RelationshipName;
                familyRecord.FirstName = value.FirstName;
                familyRecord.LastName = value.LastName;
                familyRecord.BirthTimeFrameUid = value.BirthTimeFrameId;
                familyRecord.BirthTimeFrameAnswer = value.BirthTimeFrameAnswer;
                familyRecord.BirthTimeFrameValue = value.BirthTimeFrameValue;

                if(!string.IsNullOrEmpty(value.BirthTimeFrameFuzzyDate))
                    familyRecord.BirthTimeFrameFuzzyDate = Convert.ToDateTime(value.BirthTimeFrameFuzzyDate);

                familyRecord.DeathTimeFrameUid = value.DeathTimeFrameId;
                familyRecord.DeathTimeFrameAnswer = value.DeathTimeFrameAnswer;
                familyRecord.DeathTimeFrameValue = value.DeathTimeFrameValue;

                if(!string.IsNullOrEmpty(value.DeathTimeFrameFuzzyDate))
                    familyRecord.DeathTimeFrameFuzzyDate = Convert.ToDateTime(value.DeathTimeFrameFuzzyDate);

                familyRecord.IsMaternal = value.IsMaternal;
                familyRecord.IsPaternal = value.IsPaternal;
                familyRecord.NoKnownDisease = value.NoKnownDisease;
                familyRecord.Unknown = value.IsUnknown;
                familyRecord.Notes = value.Notes;
                familyRecord.PatientFamilyHistoryUid = value.PatientFamilyHistoryId;
                familyRecord.LastModifiedByUid = value.LastModifiedById;
                familyRecord.LastModifiedDate = value.LastModifiedDate;

                // Each relative's diseases go through the disease-history saver, which sets the
                // link back through SurveyResponseFamilyHistoryUid. The list is checked with Any()
                // directly, with no null check.
                if (value.DiseaseValues.Any())
                {
                    SaveSurveyResponseDiseaseHistoryEntity(value.DiseaseValues, objectContext);
                }
            }
        }
    }
}
