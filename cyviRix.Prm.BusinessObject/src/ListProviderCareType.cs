using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provider care type entity with no behaviour beyond its generated base.
	/// </summary>
	public class ListProviderCareType : ListProviderCareTypeBase
	{
		#region protected
		/// <summary>
		/// Protected constructor, creates a new uninitialized object.
		/// </summary>
		protected internal ListProviderCareType(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
