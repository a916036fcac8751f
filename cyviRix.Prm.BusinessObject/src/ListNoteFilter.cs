/*
 * Note filter list entity whose only member forwards the row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListNoteFilter : ListNoteFilterBase
	{
		protected internal ListNoteFilter(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
