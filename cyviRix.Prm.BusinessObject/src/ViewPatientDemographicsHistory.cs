/*
 * Row-backed view object; its constructor only forwards the row and context to the base class.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	public class ViewPatientDemographicsHistory : ViewPatientDemographicsHistoryBase {
		protected internal ViewPatientDemographicsHistory(DataRow row, ObjectContext context) : base(row, context) {
		}
	}
}
