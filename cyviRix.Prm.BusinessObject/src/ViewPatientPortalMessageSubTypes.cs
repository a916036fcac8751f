/*
 * Row-backed view object that adds nothing beyond forwarding the row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewPatientPortalMessageSubTypes : ViewPatientPortalMessageSubTypesBase {
		protected internal ViewPatientPortalMessageSubTypes(DataRow row, ObjectContext context) : base(row, context) {
		}
	}
}
