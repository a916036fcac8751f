using System;
using System.Collections.Specialized;
using System.Web;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// Reads a PRM link such as "prm://patient?patientuid=...": the host names what to open, the query
    /// its parameters (names compared without case).
    /// </summary>
    public class PrmUriBuilder
    {
        public PrmUriBuilder(string uri)
        {
            Uri parsed = new Uri(uri);
            Host = parsed.Host;
            QueryParameters = HttpUtility.ParseQueryString(parsed.Query);
        }

        public string Host { get; }

        public NameValueCollection QueryParameters { get; }
    }
}
