/*
 * Row-backed view class; its constructor hands the row and context to the base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewReplicationStatus : ViewReplicationStatusBase {
		protected internal ViewReplicationStatus( DataRow row, ObjectContext context ) : base( row, context ) {
		}
	}
}
