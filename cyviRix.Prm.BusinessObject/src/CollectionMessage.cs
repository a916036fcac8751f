using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CollectionMessage.
	/// </summary>
	public class CollectionMessage : CollectionMessageBase
	{
		/// <summary>
		/// Entity wrapper; all columns come from the base class.
		/// </summary>
		protected internal CollectionMessage( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
