using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListScrubItem
	/// <summary>
	///      This is the list of scrub item that are used for Patient Selection.
	///      
	///   Table: ListScrubItem
	///   Primary Keys: ScrubItemUid 
	/// </summary>
    public class ListScrubItem : ListScrubItemBase
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="Brineria.DataLib.Generated.ListScrubItemFactory"/>
        /// to instantiate a new ListScrubItem object.
		/// </summary>
        protected internal ListScrubItem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
    #endregion
}
