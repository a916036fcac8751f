/*
 * View object whose constructor forwards the row and context to the base.
 */
using System.Data;


using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewResultStatus : ViewResultStatusBase {
		protected internal ViewResultStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {

		}
	}
}
