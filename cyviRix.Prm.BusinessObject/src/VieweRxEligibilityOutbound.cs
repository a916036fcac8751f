/*
 * Wraps one row of the eRx eligibility outbound view as a context-bound entity with nothing added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxEligibilityOutbound : VieweRxEligibilityOutboundBase
	{
		protected internal VieweRxEligibilityOutbound(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
