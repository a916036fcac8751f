/*
 * Adds nothing to StatementBatchDetailSuperbillBase; its constructor passes the DataRow and
 * ObjectContext straight through.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class StatementBatchDetailSuperbill : StatementBatchDetailSuperbillBase {

		protected internal StatementBatchDetailSuperbill (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
		}
	}
}
