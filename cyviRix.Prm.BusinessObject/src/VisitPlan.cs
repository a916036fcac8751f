using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitPlan table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitPlan : VisitPlanBase
	{
		#region Constructors
		/// <summary>
		/// No custom behavior; all columns come from VisitPlanBase.
		/// </summary>
		public VisitPlan(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }
		#endregion Constructors
	}
}
