using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Problem status entity with no behaviour beyond its generated base.
	/// </summary>
	public class ListProblemStatus : ListProblemStatusBase
	{
		#region protected
		/// <summary>
		/// Public constructor, creates a new uninitialized object.
		/// </summary>
		public ListProblemStatus(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
