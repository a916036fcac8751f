/*
 * View object over one DataRow; the constructor hands the row and context to its base.
 */
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject {
	public class ViewResourceAppointment : ViewResourceAppointmentBase {

		protected internal ViewResourceAppointment(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
		}
	}
}
