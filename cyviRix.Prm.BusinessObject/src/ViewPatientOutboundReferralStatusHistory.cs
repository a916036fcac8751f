/*
 * Wraps a single view row; the protected internal constructor hands the DataRow and ObjectContext
 * to the base class.
 */
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	public class ViewPatientOutboundReferralStatusHistory : ViewPatientOutboundReferralStatusHistoryBase
	{
		protected internal ViewPatientOutboundReferralStatusHistory( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
