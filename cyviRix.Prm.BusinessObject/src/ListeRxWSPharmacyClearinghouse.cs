/*
 * Adds nothing to ListeRxWSPharmacyClearinghouseBase; only code outside this assembly or
 * subclasses cannot construct it.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ListeRxWSPharmacyClearinghouse : ListeRxWSPharmacyClearinghouseBase
	{
		protected internal ListeRxWSPharmacyClearinghouse(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
