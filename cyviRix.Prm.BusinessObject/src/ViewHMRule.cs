/*
 * Empty subclass whose constructor forwards the row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewHMRule : ViewHMRuleBase
	{
		protected internal ViewHMRule(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
