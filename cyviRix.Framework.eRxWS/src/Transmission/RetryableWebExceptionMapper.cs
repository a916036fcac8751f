using System;
using System.Linq;
using System.Net;

namespace cyviRix.Framework.Exceptions
{
    /// <summary>
    /// Tells the web request failures worth sending again for: a connection that failed, dropped or timed out, or a
    /// server that answered busy or unavailable (408, 429, 502, 503, 504), in the exception or any exception inside it.
    /// </summary>
    public static class RetryableWebExceptionMapper
    {
        private static readonly WebExceptionStatus[] RetryableStatuses =
        {
            WebExceptionStatus.ConnectFailure, WebExceptionStatus.ConnectionClosed, WebExceptionStatus.KeepAliveFailure,
            WebExceptionStatus.ReceiveFailure, WebExceptionStatus.SendFailure, WebExceptionStatus.PipelineFailure, WebExceptionStatus.Timeout
        };

        private static readonly int[] RetryableHttpCodes = { 408, 429, 502, 503, 504 };

        public static bool IsRetryableException(Exception exception)
        {
            for (Exception ex = exception; ex != null; ex = ex.InnerException)
            {
                WebException webException = ex as WebException;
                if (webException == null)
                    continue;
                if (RetryableStatuses.Contains(webException.Status))
                    return true;
                HttpWebResponse response = webException.Response as HttpWebResponse;
                if (webException.Status == WebExceptionStatus.ProtocolError && response != null && RetryableHttpCodes.Contains((int)response.StatusCode))
                    return true;
            }
            return false;
        }
    }
}
