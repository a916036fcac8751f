using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Patients.Results;
using AppService.DataAccessLayer.Patients.Mappers;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.Patients;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.Observation;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

namespace AppService.DataAccessLayer.Patients
{
    /// <summary>
    /// The patient's recent vitals laid out by an observation default setting (the patient vitals route and the
    /// note's vitals macros): a row per item of the setting's panel (with no panel, or no setting, the vitals
    /// items), a column per observation order of the patient holding a value of them, newest first, within the
    /// setting's timespan and at most its number of rows (100 without a setting), as the observation screens load them.
    /// </summary>
    public class PatientVitalsService : IPatientVitalsService
    {
        public RecentPatientVitalsDto GetRecentPatientVitalsResults(ObjectContext context, Guid patientId, Guid? observationDefaultSettingId)
        {
            var setting = observationDefaultSettingId.HasValue ? new ListObservationDefaultSettingFactory(context).FindObject(observationDefaultSettingId.Value) : null;

            // The panel's items with their label and order there; else every active vitals item.
            var panelItems = setting != null && setting.ObservationCustomUserUid != Guid.Empty
                ? new RelObservationCustomUserFactory(context).Find("ObservationCustomUserUid = {0}", setting.ObservationCustomUserUid).Cast<RelObservationCustomUser>().ToList()
                : new List<RelObservationCustomUser>();
            var itemUids = panelItems.Count > 0
                ? panelItems.Select(p => p.ObservationItemUid).ToList()
                : new ListObservationItemFactory(context).Find("IsVitals = {0} AND Inactive = {1}", true, false).Select(i => i.ObservationItemUid).ToList();

            int maxRows = setting != null ? setting.MaxRows : 100;
            DateTime start = DateTime.MinValue, end = DateTime.MaxValue;
            if (setting != null && setting.TimespanUid != Guid.Empty)
            {
                var timespan = new TimespanCalculator(new ListTimespanFactory(context).FindObject(setting.TimespanUid).DataXml);
                start = timespan.StartDate ?? start;
                end = timespan.EndDate ?? end;
            }

            var orders = new ObservationOrderFactory(context).Find("PatientUid = {0} AND IsDelete = {1}", patientId, false).Cast<ObservationOrder>()
                .Where(o => o.ObservationValueObservationOrder.Cast<ObservationValue>().Any(v => itemUids.Contains(v.ObservationItemUid)))
                .Where(o => ObservationFormatter.GetDateTime(o) >= start && ObservationFormatter.GetDateTime(o) <= end)
                .OrderByDescending(ObservationFormatter.GetDateTime).Take(maxRows).ToList();
            var values = orders.SelectMany(o => o.ObservationValueObservationOrder.Cast<ObservationValue>()).Where(v => itemUids.Contains(v.ObservationItemUid)).ToList();

            var itemQualifier = new DynamicQualifier();
            itemQualifier.AppendInCondition("ObservationItemUid", itemUids);
            var items = itemUids.Count == 0 ? new List<ViewObservationItem>()
                : new ViewObservationItemFactory(context).Find(itemQualifier.Qualifer).Cast<ViewObservationItem>().ToList();
            foreach (var item in items)
            {
                var panelItem = panelItems.FirstOrDefault(p => p.ObservationItemUid == item.ObservationItemUid);
                if (panelItem != null)
                {
                    item.LabelText = panelItem.LabelText;
                    item.DisplayOrder = panelItem.DisplayOrder;
                }
            }

            return PatientVitalsMapper.MapRecentPatientVitalsDto(setting, orders, items, values, new ObjectIndex<VitalMinMax>(context, "ObservationItemUid"));
        }
    }
}
