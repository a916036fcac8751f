using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a emailunsubscribegroup
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the emailunsubscribegroup.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class EmailUnsubscribeGroup : EmailUnsubscribeGroupBase
	{
		protected internal EmailUnsubscribeGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
