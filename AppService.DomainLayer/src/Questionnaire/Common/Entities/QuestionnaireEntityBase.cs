/*
 * Entity base deriving from DomainEntity that adds no members of its own.
 */
using AppService.Frameworks.DomainModels.DomainModels;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.Questionnaire.Common.Entities
{
  public class QuestionnaireEntityBase : DomainEntity
  {
    public QuestionnaireEntityBase()
    {
    }
  }
}
