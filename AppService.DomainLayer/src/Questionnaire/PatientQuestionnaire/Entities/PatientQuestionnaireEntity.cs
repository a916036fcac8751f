/*
 * Domain entity for a patient's questionnaire response set, keyed by RelSurveyPatientId. It holds
 * the mapped SurveyResponseValue answers and the survey-patient link record. Its PatientId becomes
 * LastModifiedById on each response the answer mapper builds.
 */
using AppService.Core.Models.PatientPortal;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Entities
{
    public class PatientQuestionnaireEntity : DomainEntity
    {
        public IList<QuestionnaireDetailsDto> QuestionnaireWithAnswers;
        /// <summary>
        /// Parameterless construction always marks the entity New.
        /// </summary>
        public PatientQuestionnaireEntity()
        {
            this.State = EntityState.New;
        }
        /// <summary>
        /// Lets a caller load or update an existing response set by giving its state and link id.
        /// </summary>
        public PatientQuestionnaireEntity(EntityState state, Guid relSurveyPatientId)
        {
            this.State = state;
            this.RelSurveyPatientId = relSurveyPatientId;
        }
        public Guid RelSurveyPatientId { get; set; }
        public Guid PatientId { get; set; }
        public Guid SurveyId { get; set; }
        public IList<SurveyResponseValue> Answers { get; set; }
        public RelSurveyPatientValue RelSurveyPatient { get; set; }
    }
}
