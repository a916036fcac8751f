/*
 * Row-backed view class whose constructor forwards the row and context.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewResourceCalendar : ViewResourceCalendarBase {
		protected internal ViewResourceCalendar(DataRow row, ObjectContext context) : base(row, context) {
		}
	}
}
