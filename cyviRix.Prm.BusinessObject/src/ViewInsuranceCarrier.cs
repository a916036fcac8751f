/*
 * Instances come only from this assembly or derived types, with the row and context passed up.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewInsuranceCarrier : ViewInsuranceCarrierBase
	{
		protected internal ViewInsuranceCarrier(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
