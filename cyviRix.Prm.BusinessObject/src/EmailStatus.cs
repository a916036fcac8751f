using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a emailstatus
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the emailstatus.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class EmailStatus : EmailStatusBase
	{
		protected internal EmailStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
