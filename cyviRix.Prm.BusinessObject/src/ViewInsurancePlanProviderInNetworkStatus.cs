/*
 * Entity for one ViewInsurancePlanProviderInNetworkStatus row; its constructor passes the DataRow
 * and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewInsurancePlanProviderInNetworkStatus : ViewInsurancePlanProviderInNetworkStatusBase
	{
		protected internal ViewInsurancePlanProviderInNetworkStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
