/*
 * Row-backed view object; its constructor forwards the DataRow and ObjectContext to the base
 * class.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewRelSurveyAnswerGroupSurveyAnswer : ViewRelSurveyAnswerGroupSurveyAnswerBase
	{
		protected internal ViewRelSurveyAnswerGroupSurveyAnswer( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
