using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a diagnosiscode_terminated
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the diagnosiscode_terminated.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class DiagnosisCodeTerminated : DiagnosisCodeTerminatedBase
	{
		/// <summary>
		/// Wraps an existing row; it is protected internal, so code outside this assembly cannot
		/// build one directly and must go through the context.
		/// </summary>
		protected internal DiagnosisCodeTerminated(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
