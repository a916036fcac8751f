using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListReferralTrackingStatus
	/// <summary>
	///      This table lists the values of ReferralTrackingStatus.
	///      
	///   Table: ListReferralTrackingStatus
	///   Primary Keys: ReferralTrackingStatusUid 
	/// </summary>
    public class ListReferralTrackingStatus : ListReferralTrackingStatusBase
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Referrals.ListReferralTrackingStatusFactory"/>
        /// to instantiate a new ListReferralTrackingStatus object.
		/// </summary>
        protected internal ListReferralTrackingStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
    #endregion
}
