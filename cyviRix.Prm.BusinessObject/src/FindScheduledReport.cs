/*
 * Adds only a constructor that passes a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class FindScheduledReport : FindScheduledReportBase
    {
        protected internal FindScheduledReport(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
