/*
 * Concrete type over ListeRxWSClinicDirectoryBase; its constructor passes the data row and context
 * through.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ListeRxWSClinicDirectory : ListeRxWSClinicDirectoryBase
	{
		protected internal ListeRxWSClinicDirectory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
