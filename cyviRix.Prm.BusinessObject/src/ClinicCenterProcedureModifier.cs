/*
 * Exposes the base procedure modifier entity through a public constructor taking a row and
 * context.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ClinicCenterProcedureModifier.
	/// </summary>
	public class ClinicCenterProcedureModifier : ClinicCenterProcedureModifierBase
	{
		public ClinicCenterProcedureModifier(DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
