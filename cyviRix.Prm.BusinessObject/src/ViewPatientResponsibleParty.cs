/*
 * View object over a DataRow; the constructor passes the row and context to the base unchanged.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	public class ViewPatientResponsibleParty : ViewPatientResponsiblePartyBase {
		protected internal ViewPatientResponsibleParty(DataRow row, ObjectContext context) : base(row, context) {}
	}
}
