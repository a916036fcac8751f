/*
 * SynchronizationDetails holds a job schedule's time base and repeat interval. The warehouse
 * variant adds flags that override the schedule comparison: DenySync refuses sync, and
 * HonorSiteSettings approves a mismatched schedule.
 */
namespace ZalmeVan.Synchronization
{
    public class WarehouseSynchronizationDetails : SynchronizationDetails
    {
        public bool HonorSiteSettings { get; set; }
        public bool DenySync { get; set; }
    }

    public class SynchronizationDetails
    {
        public System.Guid JobScheduleTimeBaseUid { get; set; }
        public string JobRepeatInterval { get; set; }
    }
}
