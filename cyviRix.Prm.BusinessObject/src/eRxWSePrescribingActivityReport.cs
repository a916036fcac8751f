/*
 * Adds no members to eRxWSePrescribingActivityReportBase; construction is limited to this assembly
 * and to subclasses.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSePrescribingActivityReport : eRxWSePrescribingActivityReportBase
	{
		protected internal eRxWSePrescribingActivityReport(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
