using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Rule group entity with no behaviour beyond its generated base.
	/// </summary>
	public class ListPrmRuleGroup : ListPrmRuleGroupBase
	{
		#region protected
		/// <summary>
		/// Protected constructor, creates a new uninitialized object.
		/// </summary>
		protected internal ListPrmRuleGroup(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
