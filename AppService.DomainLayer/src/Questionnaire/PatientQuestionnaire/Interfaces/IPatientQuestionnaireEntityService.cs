/*
 * Adds saving of a patient questionnaire to the generic domain entity service; it takes a
 * PatientQuestionnaireCommand and returns a plain CommandResult that carries no entity.
 */
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Commands;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Interfaces
{
    public interface IPatientQuestionnaireEntityService : IDomainEntityService<PatientQuestionnaireEntity>
    {
        CommandResult SavePatientQuestionnaire(PatientQuestionnaireCommand command);
    }
}
