/*
 * Wraps one row of the eRx medication history outbound view as a context-bound entity with nothing
 * added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxMedicationHistoryOutbound : VieweRxMedicationHistoryOutboundBase
	{
		protected internal VieweRxMedicationHistoryOutbound(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
