using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppExercise.
	/// </summary>
	public class CppExercise : CppExerciseBase
	{
		/// <summary>
		/// Entity wrapper; all columns come from the base class.
		/// </summary>
		protected internal CppExercise( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
