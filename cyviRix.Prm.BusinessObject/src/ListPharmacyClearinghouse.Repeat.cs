/*
 * Adds a constructor to the partial ListPharmacyClearinghouse entity that passes a data row and
 * its object context on to ListPharmacyClearinghouseBase.
 */
#region Using Directives

using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

#endregion

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public partial class ListPharmacyClearinghouse : ListPharmacyClearinghouseBase
	{
		public ListPharmacyClearinghouse(DataRow aRow, ObjectContext context) : base(aRow, context) {}
	}
}
