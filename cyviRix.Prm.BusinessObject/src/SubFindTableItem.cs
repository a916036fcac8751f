/*
 * Forwards its DataRow and ObjectContext to SubFindTableItemBase and adds no behaviour.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class SubFindTableItem : SubFindTableItemBase {

		protected internal SubFindTableItem (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
		}
	}
}
