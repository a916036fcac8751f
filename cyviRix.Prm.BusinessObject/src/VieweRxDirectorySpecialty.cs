/*
 * Wraps one row of the eRx directory specialty view as a context-bound entity with nothing added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxDirectorySpecialty : VieweRxDirectorySpecialtyBase
	{
		protected internal VieweRxDirectorySpecialty(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
