/*
 * Row-backed view class whose constructor only hands the row and context to its base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewPotencyUnitCode : ViewPotencyUnitCodeBase {
		protected internal ViewPotencyUnitCode(DataRow row, ObjectContext context) : base(row, context) {
		}
	}
}
