/*
 * Row-backed view object; its constructor forwards the DataRow and ObjectContext to the base class
 * unchanged.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewPremiumPatientPortalMessageSubTypes : ViewPremiumPatientPortalMessageSubTypesBase {
		protected internal ViewPremiumPatientPortalMessageSubTypes(DataRow row, ObjectContext context) : base(row, context) {
		}
	}
}
