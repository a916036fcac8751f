using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListRxWorkflowStatus
	/// <summary>
	///      This is a list of Rx/Order/Referral statuses. 
	///      
	///   Table: ListRxWorkflowStatus
	///   Primary Keys: RxWorkflowStatusUid 
	/// </summary>
    public class ListRxWorkflowStatus : ListRxWorkflowStatusBase
    {
		#region Constructors
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="ListRxWorkflowStatusFactory"/>
        /// to instantiate a new ListRxWorkflowStatus object.
		/// </summary>
        protected internal ListRxWorkflowStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
		#endregion
	}
    #endregion
}
