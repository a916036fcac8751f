/*
 * Medication route list entity; all behavior lives in the base class, reached through this
 * constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationRoute : ListMedicationRouteBase
	{
		protected internal ListMedicationRoute(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
