/*
 * Inherits all behaviour from ReleRxWSPharmacyClearinghouseLoginBase; the constructor only hands
 * the row and context to it.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ReleRxWSPharmacyClearinghouseLogin : ReleRxWSPharmacyClearinghouseLoginBase
	{
		protected internal ReleRxWSPharmacyClearinghouseLogin(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
