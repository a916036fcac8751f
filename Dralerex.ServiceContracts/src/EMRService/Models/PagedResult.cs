/*
 * Generic page of results with paging totals; nothing here computes TotalNumberOfPages, and unlike
 * the other models it carries no serialization attributes.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    public class PagedResult<T>
    {
        public IEnumerable<T> Results { get; set; }
        public int TotalCount { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public int TotalNumberOfPages { get; set; }
    }
}
