using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using cyviRix.Prm.BusinessObject;
using Dralerex.ServiceContracts.ErxDirectoryApi;
using Neo.Core;
using Newtonsoft.Json;

namespace FrameworkBO.Server.PlatformRx
{
    /// <summary>
    /// Calls to the PlatformRx directory service, whose address is kept on the Surescripts pharmacy clearinghouse.
    /// </summary>
    public static class PlatformRxUtil
    {
        public static bool VALIDATE_IDENTITY = true;

        /// <summary>
        /// The QA or production PlatformRx address of the Surescripts clearinghouse, or empty when there is none.
        /// </summary>
        public static string PlatformRxUrl(ObjectContext oc, bool useQA)
        {
            var pharmacyClearinghouse = new ListPharmacyClearinghouseFactory(oc).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
            if (pharmacyClearinghouse == null)
                return string.Empty;
            return (useQA ? pharmacyClearinghouse.QAPlatformRxUrl : pharmacyClearinghouse.ProductionPlatformRxUrl) ?? string.Empty;
        }

        /// <summary>
        /// Each flag set in the service level, None left out.
        /// </summary>
        public static IEnumerable<ServiceLevel> GetSurescriptsServiceLevelList(ServiceLevel? serviceLevel)
        {
            return Flags(serviceLevel);
        }

        public static IEnumerable<SpecialtyType> GetSurescriptsSpecialtyList(SpecialtyType? specialty)
        {
            return Flags(specialty);
        }

        private static IEnumerable<T> Flags<T>(T? value) where T : struct, Enum
        {
            if (value == null)
                return Enumerable.Empty<T>();
            long bits = Convert.ToInt64(value.Value);
            return Enum.GetValues(typeof(T)).Cast<T>()
                .Where(flag => { long f = Convert.ToInt64(flag); return f != 0 && (bits & f) == f; })
                .ToList();
        }

        /// <summary>
        /// One page of a directory search.
        /// </summary>
        public class SearchResult<T>
        {
            public int TotalCount { get; set; }
            public T[] Items { get; set; } = new T[0];

            /// <summary>
            /// Gets the page at the url with the access token as bearer; a failed call throws.
            /// </summary>
            public SearchResult<T> Search(string accessToken, string url)
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.Accept] = "application/json";
                    if (!string.IsNullOrEmpty(accessToken))
                        client.Headers[HttpRequestHeader.Authorization] = "Bearer " + accessToken;
                    var result = JsonConvert.DeserializeObject<SearchResult<T>>(client.DownloadString(url)) ?? new SearchResult<T>();
                    result.Items = result.Items ?? new T[0];
                    return result;
                }
            }
        }
    }
}
