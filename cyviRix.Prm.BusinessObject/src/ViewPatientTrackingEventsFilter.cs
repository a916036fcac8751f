/*
 * Row-backed view class; its constructor forwards the DataRow and ObjectContext to the base class
 * only.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewPatientTrackingEventsFilter : ViewPatientTrackingEventsFilterBase {
		
		protected internal ViewPatientTrackingEventsFilter(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

	}
}
