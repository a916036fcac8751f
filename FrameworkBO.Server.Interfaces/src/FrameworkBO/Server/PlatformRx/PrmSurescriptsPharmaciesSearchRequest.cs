/*
 * Turns the search criteria into a URL query string for one page of results. Paging comes first,
 * then each list entry as its own repeated parameter, then the specialty filters and the optional
 * change date. Null lists and null specialties add nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dralerex.ServiceContracts.ErxDirectoryApi;

namespace FrameworkBO.Server.PlatformRx
{
    /// <summary>
    /// One pharmacy search of the PlatformRx directory; empty criteria are left out of the query.
    /// </summary>
    public class PrmSurescriptsPharmaciesSearchRequest
    {
        /// <summary>
        /// Each entry becomes its own AreaCodes parameter; null is treated like an empty list.
        /// </summary>
        public List<string> AreaCodes { get; set; }
        public SpecialtyType? ExcludeSpecialties { get; set; }
        public List<string> Ncpdpids { get; set; }
        public SpecialtyType? RequireSpecialties { get; set; }
        public List<string> Zip { get; set; }

        /// <summary>
        /// The query of one page, e.g. "?StartIndex=0&amp;PageSize=500&amp;Zip=12345&amp;Zip=12346";
        /// a last download date limits it to the pharmacies changed since then.
        /// </summary>
        public string GetQueryString(int startIndex, int pageSize, DateTime? lastDownloadDate)
        {
            var query = new StringBuilder();
            // Paging is always written first, so the query is never empty and always starts with
            // "?StartIndex=".
            Add(query, "StartIndex", startIndex.ToString());
            Add(query, "PageSize", pageSize.ToString());
            foreach (var areaCode in AreaCodes ?? new List<string>())
                Add(query, nameof(AreaCodes), areaCode);
            foreach (var zip in Zip ?? new List<string>())
                Add(query, nameof(Zip), zip);
            foreach (var ncpdpid in Ncpdpids ?? new List<string>())
                Add(query, nameof(Ncpdpids), ncpdpid);
            // Specialty values are written with the enum's ToString.
            if (RequireSpecialties != null)
                Add(query, nameof(RequireSpecialties), RequireSpecialties.Value.ToString());
            if (ExcludeSpecialties != null)
                Add(query, nameof(ExcludeSpecialties), ExcludeSpecialties.Value.ToString());
            if (lastDownloadDate != null)
                Add(query, "LastModifiedDate", lastDownloadDate.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
            return query.ToString();
        }

        private static void Add(StringBuilder query, string name, string value)
        {
            // The first parameter gets "?", later ones "&". Values are escaped, so a space becomes
            // %20 and "+" becomes %2B.
            query.Append(query.Length == 0 ? "?" : "&").Append(name).Append('=').Append(Uri.EscapeDataString(value));
        }
    }
}
