using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Rule level entity with no behaviour beyond its generated base.
	/// </summary>
	public class ListPrmRuleLevel : ListPrmRuleLevelBase
	{
		#region protected
		/// <summary>
		/// Protected constructor, creates a new uninitialized object.
		/// </summary>
		protected internal ListPrmRuleLevel(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
