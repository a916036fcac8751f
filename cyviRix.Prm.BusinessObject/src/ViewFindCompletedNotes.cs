/*
 * Wraps one row of the find completed notes view as a context-bound entity with nothing added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindCompletedNotes : ViewFindCompletedNotesBase
	{
		protected internal ViewFindCompletedNotes(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
