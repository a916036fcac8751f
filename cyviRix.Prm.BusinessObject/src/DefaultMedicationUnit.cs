/*
 * Declares the medication unit entity with only a protected internal constructor over a row and
 * context.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for DefaultMedicationUnit.
	/// </summary>
	public class DefaultMedicationUnit : DefaultMedicationUnitBase
	{
		protected internal DefaultMedicationUnit(DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }
	}
}
