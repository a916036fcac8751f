using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a eraclaimamount
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the eraclaimamount.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class ERAClaimAmount : ERAClaimAmountBase
	{
		/// <summary>
		/// Wraps an existing row; creation is limited to this assembly and its subclasses.
		/// </summary>
		protected internal ERAClaimAmount(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
