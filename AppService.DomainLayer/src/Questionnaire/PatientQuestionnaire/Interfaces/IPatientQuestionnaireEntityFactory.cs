/*
 * Builds PatientQuestionnaireEntity instances, either empty through New or from a RelSurveyPatient
 * business object through FromRelSurveyPatient.
 */
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Entities;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Interfaces
{
    public interface IPatientQuestionnaireEntityFactory
    {
        PatientQuestionnaireEntity New();

        PatientQuestionnaireEntity FromRelSurveyPatient(RelSurveyPatient relSurveyPatient);
    }
}
