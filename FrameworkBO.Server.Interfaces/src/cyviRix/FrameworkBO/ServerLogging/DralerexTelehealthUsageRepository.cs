using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json;

namespace cyviRix.FrameworkBO.ServerLogging
{
    /// <summary>
    /// The practice's telehealth usage (PatientConnectUsage rows) as the usage job keeps it: the categories collected
    /// are those the usage export reads (group room and small group room minutes, SMS), and the collected usage is a
    /// JSON list of usage records, one row each (a record of a category and period replaces the row it had).
    /// </summary>
    public class DralerexTelehealthUsageRepository : IDralerexTelehealthUsageRepository
    {
        private static readonly string[] Categories = { "group-rooms-participant-minutes", "small-group-rooms-participant-minutes", "sms" };

        public string GetCategories(ObjectContext oc)
        {
            return string.Join(",", Categories);
        }

        public void ClearExistingByDates(ObjectContext oc, string resources)
        {
            foreach (UsageRecord record in Records(resources))
                foreach (PatientConnectUsage usage in new PatientConnectUsageFactory(oc).Find("StartDate = {0} AND EndDate = {1} AND Category = {2}", record.StartDate, record.EndDate, record.Category).ToList())
                    usage.Delete();
        }

        public void Process(ObjectContext oc, string resources)
        {
            foreach (UsageRecord record in Records(resources))
            {
                PatientConnectUsage usage = new PatientConnectUsageFactory(oc).CreateObject(Guid.NewGuid());
                usage.AccountSid = record.AccountSid;
                usage.StartDate = record.StartDate;
                usage.EndDate = record.EndDate;
                usage.Category = record.Category;
                usage.Description = record.Description;
                usage.CountUnit = record.CountUnit;
                usage.Count = record.Count;
                usage.UsageUnit = record.UsageUnit;
                usage.Usage = record.Usage;
                usage.LastModifiedDate = DateTime.Now;
            }
        }

        private static IEnumerable<UsageRecord> Records(string resources)
        {
            return string.IsNullOrEmpty(resources) ? new List<UsageRecord>() : JsonConvert.DeserializeObject<List<UsageRecord>>(resources) ?? new List<UsageRecord>();
        }

        private class UsageRecord
        {
            public string AccountSid { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public string Category { get; set; }
            public string Description { get; set; }
            public string CountUnit { get; set; }
            public int Count { get; set; }
            public string UsageUnit { get; set; }
            public int Usage { get; set; }
        }
    }
}
