using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListReimbursementRule
	/// <summary>
	///      Below list is for the various third party payer names 
	///      
	///   Table: ListReimbursementRule
	///   Primary Keys: ReimbursementRuleUid 
	/// </summary>
    public class ListReimbursementRule : ListReimbursementRuleBase
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Referrals.ListReimbursementRuleFactory"/>
        /// to instantiate a new ListReimbursementRule object.
		/// </summary>
        protected internal ListReimbursementRule(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
    #endregion
}
