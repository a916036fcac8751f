using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a eraclaimentity
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the eraclaimentity.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class ERAClaimEntity : ERAClaimEntityBase
	{
		/// <summary>
		/// Wraps an existing row; creation is limited to this assembly and its subclasses.
		/// </summary>
		protected internal ERAClaimEntity(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
