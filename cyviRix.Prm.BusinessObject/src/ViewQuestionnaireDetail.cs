/*
 * Row-backed view object; the protected internal constructor passes the row and context straight
 * to the base class.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewQuestionnaireDetail: ViewQuestionnaireDetailBase
	{
		protected internal ViewQuestionnaireDetail( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}

	} // class : ViewQuestionnaireDetail
} // namespace cyviRix.Prm.BusinessObject
