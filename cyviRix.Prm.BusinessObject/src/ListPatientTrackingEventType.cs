/*
 * Patient tracking event type list entity with only a pass-through constructor for row and
 * context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPatientTrackingEventType : ListPatientTrackingEventTypeBase
	{
		protected internal ListPatientTrackingEventType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
