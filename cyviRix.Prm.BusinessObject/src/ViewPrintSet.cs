/*
 * View object whose constructor hands the row and context to its base.
 */
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject {
	public class ViewPrintSet : ViewPrintSetBase {
		protected internal ViewPrintSet(DataRow row, ObjectContext context) : base(row, context) {
		}
	}
}
