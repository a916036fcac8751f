/*
 * The warehouse's answer: the action to take and, for reschedules, the schedule the site should
 * adopt.
 */
using System;

namespace ZalmeVan.Synchronization
{
    public class SynchronizationResponse
    {
        public Guid Uid { get; set; }
        public SynchronizationActionEnum Action { get; set; }
        public SynchronizationDetails Details { get; set; }
    }
}
