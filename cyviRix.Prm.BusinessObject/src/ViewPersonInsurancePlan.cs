/*
 * Row-backed view class with a public constructor that forwards the row and context to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPersonInsurancePlan : ViewPersonInsurancePlanBase
	{
		public ViewPersonInsurancePlan( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
