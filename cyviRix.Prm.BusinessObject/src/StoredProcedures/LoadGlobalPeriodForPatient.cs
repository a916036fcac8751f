// The database's stored procedure LoadGlobalPeriodForPatient, written for the data-file store (SQL Server runs the database's T-SQL): answers the rows of the view ViewGlobalPeriod of @PatientUid, @ProviderUid, @AccountUid and @ProcedureUid (an empty one any), and with @OnDate only the periods that day falls in (from the service date through the global period's days after it), as the global period filter and the global period check ask.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadGlobalPeriodForPatient : StoredProcedure
    {
        public LoadGlobalPeriodForPatient() : base("LoadGlobalPeriodForPatient", "@PatientUid", "@OnDate", "@ProviderUid", "@AccountUid", "@ProcedureUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid patientUid = call.Get<Guid>("PatientUid");
            Guid providerUid = call.Get<Guid>("ProviderUid");
            Guid accountUid = call.Get<Guid>("AccountUid");
            Guid procedureUid = call.Get<Guid>("ProcedureUid");
            DateTime? onDate = call.Get<DateTime?>("OnDate");
            // The callers send the end of the local day in UTC.
            DateTime? onDay = onDate == null ? (DateTime?)null : (onDate.Value.Kind == DateTimeKind.Utc ? onDate.Value.ToLocalTime() : onDate.Value).Date;
            call.Return(new ViewGlobalPeriodFactory(call.Context).FindAllObjects().Cast<ViewGlobalPeriod>().Where(p =>
                (patientUid == Guid.Empty || p.PatientUid == patientUid)
                && (providerUid == Guid.Empty || p.ProviderUid == providerUid)
                && (accountUid == Guid.Empty || p.AccountUid == accountUid)
                && (procedureUid == Guid.Empty || p.ProcedureUid == procedureUid)
                && (onDay == null || (p.ServiceDate.HasValue && p.ServiceDate.DateTime.Date <= onDay.Value && onDay.Value <= p.ServiceDate.DateTime.Date.AddDays(p.GlobalPeriodDays)))));
        }
    }
}
