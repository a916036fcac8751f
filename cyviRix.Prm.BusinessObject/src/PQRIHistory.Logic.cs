/*
 * Wraps a PQRIHistory row, with all behavior inherited from PQRIHistoryBase.
 */
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	public class PQRIHistory : PQRIHistoryBase {
		protected internal PQRIHistory(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
		}
	}
}
