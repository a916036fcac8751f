/*
 * List entity named ListNonReportDbViews, adding only a constructor that forwards row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListNonReportDbViews : ListNonReportDbViewsBase
	{
		protected internal ListNonReportDbViews(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
