/*
 * View object over a DataRow; the protected internal constructor hands the row and context to the
 * base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewRelSurveyAnswerGroupSurveyQuestion : ViewRelSurveyAnswerGroupSurveyQuestionBase
	{
		protected internal ViewRelSurveyAnswerGroupSurveyQuestion( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
