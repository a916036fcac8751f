/*
 * Builds questionnaire entities either fresh or from a stored survey-patient record.
 * FromRelSurveyPatient marks the entity as existing under the record's uid, copies its ids, and
 * snapshots every record field into a RelSurveyPatientValue, starting with no answers.
 */
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Entities;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Interfaces;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire
{
    public class PatientQuestionnaireEntityFactory : IPatientQuestionnaireEntityFactory
    {
        public PatientQuestionnaireEntity New()
        {
            return new PatientQuestionnaireEntity();
        }

        /// <summary>
        /// The entity's identity is RelSurveyPatientUid, and the same uid is repeated in the nested
        /// value so the ids agree. The service later edits that nested value in place.
        /// </summary>
        public PatientQuestionnaireEntity FromRelSurveyPatient(RelSurveyPatient relSurveyPatient)
        {
            var entity = new PatientQuestionnaireEntity(EntityState.Existing, relSurveyPatient.RelSurveyPatientUid)
            {
                PatientId = relSurveyPatient.PatientUid,
                SurveyId = relSurveyPatient.SurveyUid,
                Answers = new System.Collections.Generic.List<SurveyResponseValue>(),
                RelSurveyPatient = new RelSurveyPatientValue
                {
                    RelSurveyPatientId = relSurveyPatient.RelSurveyPatientUid,
                    SurveyId = relSurveyPatient.SurveyUid,
                    PatientId = relSurveyPatient.PatientUid,
                    EffectiveDate = relSurveyPatient.EffectiveDate,
                    ExpirationDate = relSurveyPatient.ExpirationDate,
                    CompletionDate = relSurveyPatient.CompletionDate,
                    OneTime = relSurveyPatient.OneTime,
                    Completed = relSurveyPatient.Completed,
                    Imported = relSurveyPatient.Imported,
                    ResponseXml = relSurveyPatient.ResponseXML,
                    LastModifiedById = relSurveyPatient.LastModifiedByUid,
                    LastModifiedDate = relSurveyPatient.LastModifiedDate
                }
            };

            return entity;
        }
    }
}
