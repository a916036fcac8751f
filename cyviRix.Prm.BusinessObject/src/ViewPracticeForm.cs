/*
 * Wraps a view row; the constructor passes the row and context to the base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewPracticeForm : ViewPracticeFormBase {

		protected internal ViewPracticeForm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {	
		}
	}
}
