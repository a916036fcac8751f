/*
 * Adds only a public constructor that passes the data row and context to its base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	public class ClinicCenterChargeTicketSP : ClinicCenterChargeTicketSPBase
	{
		public ClinicCenterChargeTicketSP( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
