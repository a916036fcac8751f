/*
 * Wraps a PQRINumerator row, with all behavior inherited from PQRINumeratorBase.
 */
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	public class PQRINumerator : PQRINumeratorBase {
		protected internal PQRINumerator(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
		}
	}
}
