/*
 * Declares the repository for patient questionnaire entities; it adds no members to the generic
 * domain repository.
 */
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Entities;
using AppService.Frameworks.DomainModels;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Interfaces
{
    public interface IPatientQuestionnaireEntityRepository : IDomainRepository<PatientQuestionnaireEntity>
    {
    }
}
