// The database's stored procedure LoadProviderCalendar, written for the data-file store (SQL Server runs the database's T-SQL): answers the calendar of the provider @ProviderUid (ListCalendar rows), of the service site @ServiceSiteUid first.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// A new appointment from a waiting list entry opens on the first calendar answered: an active calendar whose default
    /// provider is the entry's provider (any calendar when none is given), those whose default service site is the entry's
    /// service site first, then by name. None answers none (the caller then says there is no calendar for the provider).
    /// </summary>
    public class LoadProviderCalendar : StoredProcedure
    {
        public LoadProviderCalendar() : base("LoadProviderCalendar", "@ProviderUid", "@ServiceSiteUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid providerUid = call.Get<Guid>("@ProviderUid");
            Guid serviceSiteUid = call.Get<Guid>("@ServiceSiteUid");
            call.Return(new ListCalendarFactory(call.Context).FindAllObjects()
                .Cast<ListCalendar>()
                .Where(c => !c.Inactive && (providerUid == Guid.Empty || c.DefaultProviderUid == providerUid)
                    && (providerUid != Guid.Empty || c.DefaultServiceSiteUid == serviceSiteUid))
                .OrderBy(c => serviceSiteUid != Guid.Empty && c.DefaultServiceSiteUid == serviceSiteUid ? 0 : 1)
                .ThenBy(c => c.Name)
                .Take(1));
        }
    }
}
