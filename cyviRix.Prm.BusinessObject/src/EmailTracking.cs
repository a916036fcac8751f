using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a emailtracking
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the emailtracking.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class EmailTracking : EmailTrackingBase
	{
		protected internal EmailTracking(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
