using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListRecallType
	/// <summary>
	///      This table lists the values of RecallType.
	///      
	///   Table: ListRecallType
	///   Primary Keys: RecallTypeUid 
	/// </summary>
    public class ListRecallType : ListRecallTypeBase
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Referrals.ListRecallTypeFactory"/>
        /// to instantiate a new ListRecallType object.
		/// </summary>
        protected internal ListRecallType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
    #endregion
}
