using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a dunningmsgs
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the dunningmsgs.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class DunningMsgs : DunningMsgsBase
	{
		/// <summary>
		/// Wraps an existing row; it is protected internal, so code outside this assembly cannot
		/// construct one directly.
		/// </summary>
		protected internal DunningMsgs(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}
	}
}
