/*
 * Sends a request string to the interface engine over HTTP and returns the reply body as text.
 * Both public send methods end in Send. Send looks up the transmission configuration whose
 * TransmissionType equals the interface name, using a short-lived object context. It picks the
 * test or live sync URL by the TestMode flag and then posts the request as UTF-8 XML. The object
 * context is closed before any network call is made. CreateEmptyRequest only builds the empty
 * request skeleton; the send methods take the request as a finished string.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces.Patients;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Requests to the interface engine: a request element with action, RequestId and contents, sent synchronously
    /// to the sync URL of the transmission configuration named after the interface (the test URL in test mode).
    /// </summary>
    public class CorepointClientUtil : ICorepointClientUtil
    {
        /// <summary>
        /// Used by SendSyncCorepointMessage; 100 seconds equals HttpWebRequest's own default
        /// timeout.
        /// </summary>
        private const int DefaultTimeoutSeconds = 100;

        public static XDocument CreateEmptyRequest()
        {
            return new XDocument(new XElement("request",
                new XElement("action"),
                new XElement("RequestId"),
                new XElement("contents")));
        }

        public string SendSyncCorepointMessage(PRMServerContext serverContext, string interfaceName, string request)
        {
            return Send(serverContext, interfaceName, request, DefaultTimeoutSeconds);
        }

        /// <summary>
        /// Only the Server of the runtime context is used, so both entry points reach the same
        /// lookup and post.
        /// </summary>
        public string SendSyncCorepointMessageWithTimeout(IClientRuntimeContext runtimeContext, string interfaceName, string request, int timeoutSeconds)
        {
            return Send(runtimeContext.Server, interfaceName, request, timeoutSeconds);
        }

        private static string Send(PRMServerContext serverContext, string interfaceName, string request, int timeoutSeconds)
        {
            string url;
            using (ObjectContext context = ObjectContextFactory.GetDatabase(serverContext).GetObjectContext("CorepointClientUtil"))
            {
                // FindFirst takes the first match, so several configurations with one interface
                // name resolve to whichever comes first.
                var configuration = new TransmissionConfigurationFactory(context).FindFirst("TransmissionType = {0}", interfaceName);
                // A missing configuration and an empty URL both leave url null or empty and end in
                // the exception below.
                url = configuration == null ? null : (configuration.TestMode ? configuration.TestDralanoVaultSyncURL : configuration.DralanoVaultSyncURL);
            }
            if (string.IsNullOrEmpty(url))
                throw new InvalidOperationException("No interface engine sync URL is configured for interface " + interfaceName + ".");

            var webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "text/xml; charset=utf-8";
            // Timeout is in milliseconds, so 30 seconds becomes 30000.
            webRequest.Timeout = timeoutSeconds * 1000;
            byte[] body = Encoding.UTF8.GetBytes(request);
            using (Stream stream = webRequest.GetRequestStream())
                stream.Write(body, 0, body.Length);
            // GetResponse throws a WebException for error status codes, so only a successful
            // reply's body is read and returned.
            using (var response = (HttpWebResponse)webRequest.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
