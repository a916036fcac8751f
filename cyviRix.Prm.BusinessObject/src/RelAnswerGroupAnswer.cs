/*
 * Subclasses RelAnswerGroupAnswerBase without adding members, passing the row and context to the
 * base unchanged.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelAnswerGroupAnswer : RelAnswerGroupAnswerBase
	{
		/// <summary>
		/// Callable only from this assembly or from a subclass.
		/// </summary>
		protected internal RelAnswerGroupAnswer(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
