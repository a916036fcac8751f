/*
 * Provider board outbound entity whose shown part is only a constructor, plus a comparer that
 * sorts records by clearinghouse uid.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public partial class eRxPRVBRDOutbound : eRxPRVBRDOutboundBase
	{
		protected internal eRxPRVBRDOutbound(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
        
	}

	/// <summary>
	/// Ties on clearinghouse fall back to ascending LastModifiedDate; arguments of any other type
	/// fail the cast with InvalidCastException.
	/// </summary>
	public class eRxPRVBRDOutboundSort : System.Collections.IComparer
	{
		public eRxPRVBRDOutboundSort()
		{
		}

		int System.Collections.IComparer.Compare(object x, object y)
		{
			eRxPRVBRDOutbound outboundX = (eRxPRVBRDOutbound)x;
			eRxPRVBRDOutbound outboundY = (eRxPRVBRDOutbound)y;
			// First sort by clearinghouse.
			int compared = outboundX.PharmacyClearinghouseUid.CompareTo(outboundY.PharmacyClearinghouseUid);
			// If the clearinghouses are the same we sort by LastModifiedDate.
			if (compared == 0)
				compared = outboundX.LastModifiedDate.CompareTo(outboundY.LastModifiedDate);

			return compared;
		}
	}
}
