using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Procedure code type entity with no behaviour beyond its generated base.
	/// </summary>
	public class ListProcedureCodeType : ListProcedureCodeTypeBase
	{
		#region protected
		/// <summary>
		/// Public constructor, creates a new uninitialized object.
		/// </summary>
		public ListProcedureCodeType(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
