/*
 * Entity for one ViewInsurancePromiseSearch row, built by handing the DataRow and ObjectContext to
 * its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewInsurancePromiseSearch : ViewInsurancePromiseSearchBase
	{
		protected internal ViewInsurancePromiseSearch(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
