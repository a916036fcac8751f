/*
 * Entity for one ViewInternalCorporation row, built by passing the DataRow and ObjectContext to
 * its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewInternalCorporation : ViewInternalCorporationBase
	{
		protected internal ViewInternalCorporation(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
