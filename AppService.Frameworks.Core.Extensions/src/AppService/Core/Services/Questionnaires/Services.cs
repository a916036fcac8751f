/*
 * Declares saving a patient's questionnaire answers, keyed by patient and relSurveyPatient Guids,
 * with an untyped CommandResult.
 */
using System;
using AppService.Core.Models.PatientPortal;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Questionnaires
{
    public interface IQuestionnaireService
    {
        CommandResult SavePatientQuestionnaireAnswers(Guid patientId, Guid relSurveyPatientId, QuestionnairePatientSurveyDto patientQuestionnaire);
    }
}
