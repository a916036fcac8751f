/*
 * Records a lock on one report: when it was taken and by which user and machine.
 */
using System;

namespace Melvoria.IQconnect.DataStorage
{
    public class ReportLock
    {
        public Guid ReportId { get; set; }
        public DateTime LockTime { get; set; }
        public string LockedByUser { get; set; }
        public string LockedByMachine { get; set; }
    }
}
