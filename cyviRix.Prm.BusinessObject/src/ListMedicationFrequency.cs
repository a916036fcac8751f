/*
 * Medication frequency list entity that adds nothing beyond forwarding its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationFrequency : ListMedicationFrequencyBase
	{
		protected internal ListMedicationFrequency(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
