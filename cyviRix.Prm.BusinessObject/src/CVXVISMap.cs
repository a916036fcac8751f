using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CVXVISMap.
	/// </summary>
	public partial class CVXVISMap : CVXVISMapBase
	{
		/// <summary>
		/// Entity wrapper; columns come from the base.
		/// </summary>
		protected internal CVXVISMap( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
