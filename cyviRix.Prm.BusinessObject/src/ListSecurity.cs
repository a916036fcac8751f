using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListSecurity
	/// <summary>
	///      This list defines all possible securities defined in BRINERIA index.
	///      
	///   Table: ListSecurity
	///   Primary Keys: SecurityUid 
	/// </summary>
    public class ListSecurity : ListSecurityBase
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="Brineria.DataLib.ListSecurityFactory"/>
        /// to instantiate a new ListSecurity object.
		/// </summary>
        protected internal ListSecurity(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
    #endregion
}
