using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListScantronPublishedForm
	/// <summary>
	///      This is the list of scantron forms of a particular edition.
	///      
	///   Table: ListScantronPublishedForm
	///   Primary Keys: ScantronPublishedFormUid 
	/// </summary>
    public class ListScantronPublishedForm : ListScantronPublishedFormBase
    {

		/// <summary>
		/// Do not make this constructor public.  Use <see cref="Brineria.DataLib.Referrals.ListScantronPublishedFormFactory"/>
        /// to instantiate a new ListScantronPublishedForm object.
		/// </summary>
        protected internal ListScantronPublishedForm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
    #endregion
}
