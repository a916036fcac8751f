/*
 * Inherits from ListeRxWSRetryScheduleBase; the protected internal constructor just passes row and
 * context along.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ListeRxWSRetrySchedule : ListeRxWSRetryScheduleBase
	{
		protected internal ListeRxWSRetrySchedule(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
