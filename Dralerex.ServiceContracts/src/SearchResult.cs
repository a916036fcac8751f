/*
 * Request and result shapes for paged searches: a request may give page size, start index and
 * sorting, and a result returns the page's items with a total count.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Dralerex.ServiceContracts
{
    /// <summary>
    /// Adds named index positions and the index at which this page starts.
    /// </summary>
    public class IndexedSearchResult<T> : SearchResult<T>
    {
        public IDictionary<String, int> Indexes { get; set; }
        public int StartingIndex { get; set; }
    }
    
    public class SearchResult<T>
    {
        public List<T> Items { get; set; }
        public int TotalCount { get; set; }
    }

    public class SortedSearchRequest : SearchRequest
    {
        public string SortBy{get;set;}
        public string SortOrder { get; set; }
    }

    public class SearchRequest
    {
        public int? PageSize { get; set; }
        public int? StartIndex { get; set; }
    }
}
