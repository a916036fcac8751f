/*
 * Concrete type over eRxWSSureScriptsPharmacyDirectoryBase; the constructor simply hands on the
 * data row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSSureScriptsPharmacyDirectory : eRxWSSureScriptsPharmacyDirectoryBase
	{
		protected internal eRxWSSureScriptsPharmacyDirectory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
