/*
 * Extends StatsClientPerformanceBase with nothing but a constructor that forwards row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class StatsClientPerformance : StatsClientPerformanceBase {

		protected internal StatsClientPerformance (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
		}
	}
}
