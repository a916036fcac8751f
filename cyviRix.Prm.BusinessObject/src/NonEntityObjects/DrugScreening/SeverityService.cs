/*
 * Looks up severity rankings by name, matching case-insensitively against an ordering array
 * supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    public class SeverityService
    {
        /// <summary>
        /// Position in ordering sets the rank. For example, ordering [Major, Moderate, Minor] with
        /// severities {minor, MODERATE} returns Moderate; no match returns null.
        /// </summary>
        public static SeverityRanking GetHighestSeverity(SeverityRanking[] ordering, IEnumerable<string> severities)
        {
            var severitySet = new HashSet<string>(severities.Select(s => s.ToUpperInvariant()));
            var highest = ordering.FirstOrDefault(o => severitySet.Contains(o.Severity.ToUpperInvariant()));
            return highest;
        }
        public static SeverityRanking GetSeverity(SeverityRanking[] ordering, string severity)
        {
            // Returns null when no entry matches.
            var value = ordering.FirstOrDefault(o => o.Severity.Equals(severity, StringComparison.InvariantCultureIgnoreCase));
            return value;
        }
    }
}
