/*
 * Exposes its base entity through a public constructor over a data row and context.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	public class ClinicCenterChargeTicketSO : ClinicCenterChargeTicketSOBase
	{
		public ClinicCenterChargeTicketSO( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
