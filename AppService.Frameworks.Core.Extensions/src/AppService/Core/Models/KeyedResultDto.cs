using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.Core.Models
{
    /// <summary>
    /// Items found for a set of requested keys, with the requested keys that matched no item.
    /// </summary>
    public abstract class KeyedResultDto<TItem, TKey>
    {
        protected KeyedResultDto(IEnumerable<TItem> results, IEnumerable<TKey> failures)
        {
            Results = results?.ToList() ?? new List<TItem>();
            Failures = failures?.ToList() ?? new List<TKey>();
        }

        public List<TItem> Results { get; set; }
        public List<TKey> Failures { get; set; }

        /// <summary>
        /// Adds to Failures each requested key that no result carries. Null keys leave Failures as it is.
        /// </summary>
        public void DeriveFailures(Func<TItem, TKey> keyOf, params TKey[] requested)
        {
            if (requested == null) { return; }
            var found = new HashSet<TKey>(Results.Where(x => x != null).Select(keyOf));
            Failures = Failures.Union(requested.Where(k => !found.Contains(k))).ToList();
        }
    }
}
