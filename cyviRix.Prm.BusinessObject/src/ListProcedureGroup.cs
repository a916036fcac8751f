using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Procedure group entity with no behaviour beyond its generated base.
	/// </summary>
	public class ListProcedureGroup : ListProcedureGroupBase
	{
		#region protected
		/// <summary>
		/// Protected constructor, creates a new uninitialized object.
		/// </summary>
		protected internal ListProcedureGroup(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
