/*
 * Row-backed view object whose constructor only forwards the row and context to its base class.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewRelSurveySurveySection: ViewRelSurveySurveySectionBase
	{
		protected internal ViewRelSurveySurveySection( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}

	} // class : ViewRelSurveySurveySection
} // namespace cyviRix.Prm.BusinessObject
