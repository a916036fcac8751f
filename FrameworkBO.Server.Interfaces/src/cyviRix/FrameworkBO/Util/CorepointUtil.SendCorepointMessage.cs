using System;
using System.Net;
using System.Text;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO.Util
{
    public static partial class CorepointUtil
    {
        /// <summary>
        /// Posts an outbound message to the interface engine's submission address of the settings (an outside
        /// server) and returns its reply. Throws when no address is set or the engine cannot be reached.
        /// </summary>
        public static string SendCorepointMessage(IDBContext dbContext, string message, string transmissionType, CorepointTransmissionSettings settings)
        {
            string url = settings.DralanoSubmissionURL;
            if (string.IsNullOrEmpty(url))
            {
                throw new InvalidOperationException("No interface engine submission URL is configured for transmission type " + transmissionType + ".");
            }
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    return client.UploadString(url, message ?? string.Empty);
                }
            }
            catch (WebException ex)
            {
                throw new InvalidOperationException("The interface engine is not reachable at " + url + ": " + ex.Message, ex);
            }
        }
    }
}
