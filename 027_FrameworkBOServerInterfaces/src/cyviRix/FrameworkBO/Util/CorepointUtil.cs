using System;
using System.Configuration;
using System.Net;
using System.Text;
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Calls the Corepoint interface engine, an outside server, at the address of the CorepointSyncUrl app setting.
    /// </summary>
    public static class CorepointUtil
    {
        /// <summary>
        /// Posts the request XML for the action and returns the engine's reply XML. Throws when no address is
        /// set or the server cannot be reached.
        /// </summary>
        public static string CallCorepointSync(IDBContext dbContext, string action, string contents)
        {
            string baseUrl = ConfigurationManager.AppSettings["CorepointSyncUrl"];
            if (string.IsNullOrEmpty(baseUrl))
            {
                throw new InvalidOperationException("The Corepoint interface engine server is not reachable: no CorepointSyncUrl is set.");
            }

            string url = baseUrl.TrimEnd('/') + "/" + Uri.EscapeDataString(action ?? string.Empty);
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    return client.UploadString(url, contents ?? string.Empty);
                }
            }
            catch (WebException ex)
            {
                throw new InvalidOperationException("The Corepoint interface engine server is not reachable at " + url + ": " + ex.Message, ex);
            }
        }
    }
}
