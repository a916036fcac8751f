using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CollectionHistory.
	/// </summary>
	public class CollectionHistory : CollectionHistoryBase
	{
		/// <summary>
		/// Entity wrapper; all columns come from the base class.
		/// </summary>
		protected internal CollectionHistory( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
