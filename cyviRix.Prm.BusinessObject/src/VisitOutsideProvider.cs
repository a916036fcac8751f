using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitOutsideProvider table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitOutsideProvider : VisitOutsideProviderBase
	{

		#region Constructors

		/// <summary>
		/// No custom behavior; all columns come from VisitOutsideProviderBase.
		/// </summary>
		protected internal VisitOutsideProvider(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		#endregion Constructors
	}
}
