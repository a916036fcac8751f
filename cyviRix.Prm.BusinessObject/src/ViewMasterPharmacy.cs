/*
 * Adds no members to ViewMasterPharmacyBase; its constructor passes the data row and object
 * context through.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMasterPharmacy : ViewMasterPharmacyBase
	{
		protected internal ViewMasterPharmacy(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
