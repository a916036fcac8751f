using System;

namespace Dralerex.ServiceContracts
{
    /// <summary>
    /// This inherits every search criterion and adds an optional change filter on top.
    /// </summary>
    public class SynchronizableRequest : SearchRequest
    {
        /// <summary>
        /// If passed in, will return all objects that have been updated since the provided updated date.
        /// Defaults to searches all records
        /// </summary>
        public DateTimeOffset? UpdatedSince { get; set; }

    }
}
