/*
 * Medication unit list entity that also publishes a static array holding three unit ids, the
 * teaspoon, tablespoon and Oz units, under the name ImperialUnits.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationUnit : ListMedicationUnitBase
	{
		/// <summary>
		/// Imperial units
		/// </summary>
		public static readonly Guid[] ImperialUnits = new Guid[] { SystemGuid.MedicationUnit_Teaspoons, SystemGuid.MedicationUnit_Tablespoons, SystemGuid.MedicationUnit_Oz };

		protected internal ListMedicationUnit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
