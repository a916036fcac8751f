using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a depositsuperbill_09
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the depositsuperbill_09.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class DepositSuperbill_09 : DepositSuperbill_09Base
	{
		/// <summary>
		/// Public constructor that wraps an existing data row in the given context; the base class
		/// does all the work, so nothing is set here.
		/// </summary>
		public DepositSuperbill_09(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}
	}
}
