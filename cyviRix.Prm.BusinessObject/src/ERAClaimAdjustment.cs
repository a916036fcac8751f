using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a eraclaimadjustment
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the eraclaimadjustment.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class ERAClaimAdjustment : ERAClaimAdjustmentBase
	{
		/// <summary>
		/// Wraps an existing row; creation is limited to this assembly and its subclasses.
		/// </summary>
		protected internal ERAClaimAdjustment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
