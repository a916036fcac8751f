using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListRecallMethod
	/// <summary>
	///      This table lists the values of RecallMethod.
	///      
	///   Table: ListRecallMethod
	///   Primary Keys: RecallMethodUid 
	/// </summary>
    public class ListRecallMethod : ListRecallMethodBase
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Referrals.ListRecallMethodFactory"/>
        /// to instantiate a new ListRecallMethod object.
		/// </summary>
        protected internal ListRecallMethod(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
    #endregion
}
