/*
 * Concrete type over ReleRxWSPharmacyAreaCodeBase; construction is limited to this assembly and
 * subclasses.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ReleRxWSPharmacyAreaCode : ReleRxWSPharmacyAreaCodeBase
	{
		protected internal ReleRxWSPharmacyAreaCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
