/*
 * Wraps one row of the eRx directory service level view as a context-bound entity with nothing
 * added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxDirectoryServiceLevel : VieweRxDirectoryServiceLevelBase
	{
		protected internal VieweRxDirectoryServiceLevel(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
