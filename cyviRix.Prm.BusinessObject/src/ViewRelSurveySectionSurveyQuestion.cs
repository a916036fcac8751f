/*
 * Wraps one view row; the protected internal constructor passes the DataRow and ObjectContext to
 * the base class unchanged.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewRelSurveySectionSurveyQuestion: ViewRelSurveySectionSurveyQuestionBase
	{
		protected internal ViewRelSurveySectionSurveyQuestion( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}

	} // class : ViewRelSurveySectionSurveyQuestion
} // namespace cyviRix.Prm.BusinessObject
