/*
 * Row-backed view object; its public constructor lets any code build one from a row.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewPayerPlan : ViewPayerPlanBase
	{
		public ViewPayerPlan( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
