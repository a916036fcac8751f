/*
 * Wraps the base patient instruction entity, with a protected internal constructor taking a row
 * and context.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppPatientInstruction.
	/// </summary>
	public class CppPatientInstruction : CppPatientInstructionBase
	{
		protected internal CppPatientInstruction( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
