using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Procedure service type entity with no behaviour beyond its generated base.
	/// </summary>
	public class ListProcedureServiceType : ListProcedureServiceTypeBase
	{
		#region protected
		/// <summary>
		/// Public constructor, creates a new uninitialized object.
		/// </summary>
		public ListProcedureServiceType(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
