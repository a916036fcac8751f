/*
 * Wraps one row of the maintenance drug class view by passing its DataRow and context to the
 * generated base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMaintenanceDrugClass : ViewMaintenanceDrugClassBase
	{
		protected internal ViewMaintenanceDrugClass(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
