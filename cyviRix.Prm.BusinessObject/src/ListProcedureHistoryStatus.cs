using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Procedure history status entity with no behaviour beyond its generated base.
	/// </summary>
	public class ListProcedureHistoryStatus : ListProcedureHistoryStatusBase
	{
		#region protected
		/// <summary>
		/// Protected constructor, creates a new uninitialized object.
		/// </summary>
		protected internal ListProcedureHistoryStatus(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
