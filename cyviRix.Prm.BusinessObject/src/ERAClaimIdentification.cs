using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a eraclaimidentification
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the eraclaimidentification.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class ERAClaimIdentification : ERAClaimIdentificationBase
	{
		/// <summary>
		/// Wraps an existing row; creation is limited to this assembly and its subclasses.
		/// </summary>
		protected internal ERAClaimIdentification(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
