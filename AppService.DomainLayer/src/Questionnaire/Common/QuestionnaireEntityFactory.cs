/*
 * Internal class with only an empty constructor and no behavior.
 */
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.Questionnaire.Common
{
  internal class QuestionnaireEntityFactory
  {
    public QuestionnaireEntityFactory()
    {
    }
  }
}
