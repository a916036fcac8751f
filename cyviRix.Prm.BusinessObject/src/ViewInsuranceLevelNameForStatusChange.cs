/*
 * Adds no fields or logic; its protected internal constructor forwards the DataRow and
 * ObjectContext to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewInsuranceLevelNameForStatusChange : ViewInsuranceLevelNameForStatusChangeBase
	{
		protected internal ViewInsuranceLevelNameForStatusChange(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
