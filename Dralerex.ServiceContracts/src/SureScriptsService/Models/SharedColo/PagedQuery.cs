using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.SharedColo
{
    /// <summary>
    /// Paging, filtering and sorting parameters for a query
    /// </summary>
    public class PagedQuery<T>
    {
        /// <summary>
        /// Item carries the filter values. Every paging and sort field is nullable, so null means
        /// the caller did not specify it.
        /// </summary>
        public T Item { get; set; }
        public int? Page { get; set; }
        public int? Records { get; set; }
        public string OrderBy { get; set; }
        public SortDirection? SortDir { get; set; }
        public string Exclude { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// The object that wraps a page of entities with the total record count and any exceptions
    /// </summary>
    public class PagedResult<T>
    {
        /// <summary>
        /// TotalRecords counts all matching records, not just Items on this page. Exceptions
        /// collects failures instead of throwing them.
        /// </summary>
        public List<T> Items { get; set; }
        public int TotalRecords { get; set; }
        public List<Exception> Exceptions { get; set; }
    }
}
