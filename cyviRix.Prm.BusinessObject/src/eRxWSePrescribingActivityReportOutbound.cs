/*
 * Concrete type over eRxWSePrescribingActivityReportOutboundBase; its protected internal
 * constructor passes the data row and object context along.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSePrescribingActivityReportOutbound : eRxWSePrescribingActivityReportOutboundBase
	{
		protected internal eRxWSePrescribingActivityReportOutbound(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
