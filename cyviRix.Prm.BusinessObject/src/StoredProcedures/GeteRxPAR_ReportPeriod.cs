// The database's stored procedures GeteRxPAR_ReportPeriod and GeteRxPAR_PreviousReportPeriod, written for the data-file
// store (SQL Server runs the database's T-SQL): the ePrescribing activity report's period that holds @dtDate, or the one
// before it, as VieweRxPAR_ReportPeriod rows: a week, its first date (Sunday) and its last day (Saturday).
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GeteRxPAR_ReportPeriod : StoredProcedure
    {
        public GeteRxPAR_ReportPeriod() : this("GeteRxPAR_ReportPeriod", 0)
        {
        }

        protected GeteRxPAR_ReportPeriod(string name, int weeksBack) : base(name, "@dtDate")
        {
            this.weeksBack = weeksBack;
        }

        private readonly int weeksBack;

        public override void Run(StoredProcedureCall call)
        {
            DateTime date = call.Get<DateTime>("dtDate", DateTime.UtcNow).Date.AddDays(-7 * weeksBack);
            DateTime first = date.AddDays(-(int)date.DayOfWeek);
            DataTable period = ViewTable.Empty(typeof(VieweRxPAR_ReportPeriod));
            period.Rows.Add(Guid.NewGuid(), first, first.AddDays(6));
            call.Return(period);
        }
    }

    public class GeteRxPAR_PreviousReportPeriod : GeteRxPAR_ReportPeriod
    {
        public GeteRxPAR_PreviousReportPeriod() : base("GeteRxPAR_PreviousReportPeriod", 1)
        {
        }
    }
}
