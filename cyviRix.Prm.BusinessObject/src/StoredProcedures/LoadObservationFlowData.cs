// The database's stored procedure LoadObservationFlowData, written for the data-file store (SQL Server runs the database's T-SQL): answers the patient's observations of the listed items, of the visit @VisitUid or (with no visit) of the dates @StartDate to @EndDate, at most @MaxRows orders.
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The observation orders of the patient (of the visit when one is given; else performed in
    /// the dates, the latest first) with their values of the items @ListItemObservationUid names
    /// (uids each ended by ";"), loaded into the caller's context for the observation flow.
    /// </summary>
    public class LoadObservationFlowData : StoredProcedure
    {
        public LoadObservationFlowData() : base("LoadObservationFlowData", "@cacheEnabled", "@PatientUid", "@VisitUid", "@ListItemObservationUid", "@StartDate", "@EndDate", "@MaxRows")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid visitUid = call.Get<Guid>("@VisitUid");
            HashSet<Guid> items = new HashSet<Guid>((call.Get<string>("@ListItemObservationUid") ?? string.Empty)
                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(uid => new Guid(uid)));
            IEnumerable<ObservationOrder> orders;
            if (visitUid != Guid.Empty)
            {
                orders = new ObservationOrderFactory(call.Context).Find("PatientUid = {0} and VisitUid = {1}", call.Get<Guid>("@PatientUid"), visitUid);
            }
            else
            {
                DateTime start = call.Get("@StartDate", new DateTime(1753, 1, 1)), end = call.Get("@EndDate", DateTime.MaxValue);
                orders = new ObservationOrderFactory(call.Context).Find("PatientUid = {0}", call.Get<Guid>("@PatientUid")).Cast<ObservationOrder>()
                    .Where(o => o.PerformDate.HasValue && o.PerformDate.DateTime >= start && o.PerformDate.DateTime <= end)
                    .OrderByDescending(o => o.PerformDate.DateTime).Take(call.Get("@MaxRows", 100));
            }
            List<ObservationOrder> list = orders.ToList();
            List<ObservationValue> values = list.SelectMany(o => new ObservationValueFactory(call.Context).Find("ObservationOrderUid = {0}", o.ObservationOrderUid).Cast<ObservationValue>())
                .Where(v => items.Count == 0 || items.Contains(v.ObservationItemUid)).ToList();
            call.Return(list);
            call.Return(values);
        }
    }
}
