/*
 * Sent by the collector: the customer uid plus the site's current job schedule, which may be null.
 */
using System;

namespace ZalmeVan.Synchronization
{
    public class SynchronizationRequest
    {
        public Guid CustomerUid { get; set; }
        public SynchronizationDetails CurrentSiteDetails { get; set; }
    }
}
