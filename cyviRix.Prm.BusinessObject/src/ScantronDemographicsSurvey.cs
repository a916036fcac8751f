/*
 * Builds a demographics survey entity from a data row and its object context, adding nothing to
 * its base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
   public class ScantronDemographicsSurvey : ScantronDemographicsSurveyBase {

      protected internal ScantronDemographicsSurvey(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
      }
   }
}
