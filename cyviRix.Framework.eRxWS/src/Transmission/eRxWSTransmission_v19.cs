/*
 * Holds a generic base for transmission types and the Https helper that makes HTTP POST and GET
 * calls with Basic credentials. Each public Https call first resets the stored response and
 * exception, then builds an HttpWebRequest through the configured proxy with a 30-minute timeout.
 * It returns 0 when the reply is 200, RequestFailed for another status that the request does not
 * throw on, and CommunicationError when any exception is caught. The body ends up in the stored
 * response string, an out byte array, a ref string or a file, depending on the method. Callers
 * then read getResponse, getResponseStatusCode and IsRetryableException, which describe only the
 * latest call, so calls on one instance must not overlap.
 */
using log4net;
using Framework.Net;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Exceptions;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using cyviRix.Prm.BusinessObject;
using System.Xml.Linq;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxWS.Transmission
{
    /// <summary>
    /// The default eRxWSTransmitMessage throws NotImplementedException, so only an override can
    /// send. ErrorMessage starts empty, and callers and subclasses can set it freely.
    /// </summary>
    public abstract class eRxWSTransmission<T> : IeRxWSTransmission where T : class
    {
        private string _errorMsg;

        public eRxWSTransmission() { _errorMsg = string.Empty; }

        virtual public bool eRxWSTransmitMessage(cyviRix.Framework.Interfaces.IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string messgeID, string requestDate, string generatedMessage, ILog logger)
        {
            throw new NotImplementedException();
        }

        public string ErrorMessage { get { return _errorMsg; } set { _errorMsg = value; } }
    }

    public class Https : IDisposable
    {
        /// <summary>
        /// Set by the latest call: the decoded body on success, or a formatted status or exception
        /// text on failure. Init empties it.
        /// </summary>
        private string m_sResponse;
        /// <summary>
        /// Holds the exception caught by the latest call, which IsRetryableException reads. Init
        /// resets it to null.
        /// </summary>
        private Exception _ex;
        /// <summary>
        /// Status of the last failed response. Init does not clear it, so after a successful call
        /// it can still hold an earlier failure's code.
        /// </summary>
        protected HttpStatusCode? _responseCode = null;

        /// <summary>
        /// Encodes with ASCII, so characters outside ASCII become '?' before Base64. For example,
        /// "user:pw" gives "dXNlcjpwdw==".
        /// </summary>
        private string Base64Encoded(string p_sData)
        {
            Byte[] clearBytes_ = new Byte[256];
            clearBytes_ = System.Text.Encoding.ASCII.GetBytes(p_sData);
            return System.Convert.ToBase64String(clearBytes_);
        }

        /// <summary>
        /// True only for "T" in either case; any other value counts as not in test mode.
        /// </summary>
        private bool InTestMode(string usageIndicators)
        {
            return usageIndicators.Equals("T", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds the form body request=&lt;payload&gt;, where HttpUtility.UrlEncode turns spaces
        /// into + and reserved characters into lowercase %xx. For example, "&lt;a b&gt;" becomes
        /// request=%3ca+b%3e, and the whole string is then encoded with enc.
        /// </summary>
        private byte[] UrlEncode(string usageIndicators, string p_sData, UTF8Encoding enc)
        {
            string out_ = "request=" + HttpUtility.UrlEncode(p_sData);
            return enc.GetBytes(out_);
        }

        private string AuthorizationBasic(string p_sUsername, string p_sPassword)
        {
            return "Basic " + Base64Encoded(p_sUsername + ":" + p_sPassword);
        }

        public Https()
        {
            // SecurityProtocol is process-wide, so creating any Https instance limits every later
            // HttpWebRequest in the process to TLS 1.2.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; //Ref- March2020 Webinar - https://www.surescripts.com/news-center/press-releases/releases/enhanced-security-protocol
            Init();
        }

        /// <summary>
        /// Posts sMessage as text/xml, encoded with enc. The credentials go into a CredentialCache
        /// for Basic and PreAuthenticate is not set, so HttpWebRequest sends them only after the
        /// server answers with an authentication challenge.
        /// </summary>
        public int PostMessage(String sMessage, String sUrl, Encoding enc, String sUsername, String sPassword)
        {
            Init();
            int nReturn = 0;
            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(sUrl);
                var cache = new CredentialCache();
                try
                {
                    cache.Add(new Uri(sUrl), "Basic", new NetworkCredential(sUsername, sPassword));
                    webRequest.Credentials = cache;
                    webRequest.Method = "POST";
                    webRequest.KeepAlive = true;
                    webRequest.ContentType = "text/xml";
                    webRequest.Proxy = PRMWebProxy.GetConfigWebProxy();
                    // Timeout covers GetRequestStream and GetResponse. Reads from the response
                    // stream fall under ReadWriteTimeout, which keeps its default.
                    webRequest.Timeout = 30 * 60 * 1000;	// 30 minutes
                    var bytes = enc.GetBytes(sMessage);
                    webRequest.ContentLength = bytes.Length;
                    try
                    {
                        using (var request = webRequest.GetRequestStream())
                            request.Write(bytes, 0, bytes.Length);
                    }
                    finally
                    {
                        bytes = default(byte[]);
                    }

                    // GetResponse throws WebException for error statuses such as 401 or 500, so
                    // those reach the catch block. The else branch sees only other non-200
                    // results, such as 204.
                    using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
                    {
                        if (webResponse.StatusCode == HttpStatusCode.OK)
                        {
                            using (var responseStream = webResponse.GetResponseStream())
                            {
                                // Sized from the Content-Length header. If the header is missing
                                // (-1) the whole body is read to its end instead.
                                var responseBytes = webResponse.ContentLength < 0 ? ReadAllBytes(responseStream) : new byte[webResponse.ContentLength];
                                try
                                {
                                    // Read asks for exactly the remaining count, so offset + total
                                    // always equals the array length. For example, with
                                    // Content-Length 1000, reads of 600 and 400 end with offset
                                    // 1000 and total 0. If the stream ends early, the unfilled
                                    // tail stays as zero bytes and is still decoded. When the
                                    // length was unknown, ReadAllBytes has already consumed the
                                    // stream and total starts at 0.
                                    int total = webResponse.ContentLength < 0 ? 0 : (int)webResponse.ContentLength;
                                    int offset = 0;
                                    while (0 < total)
                                    {
                                        int received = responseStream.Read(responseBytes, offset, total);
                                        if (received <= 0) break;
                                        offset += received;
                                        total -= received;
                                    }
                                    m_sResponse = enc.GetString(responseBytes);
                                }
                                finally
                                {
                                    responseBytes = default(byte[]);
                                }
                            }
                        }
                        else
                        {
                            nReturn = (int)OperationStatus.RequestFailed;
                            _responseCode = webResponse.StatusCode;
                            m_sResponse = StatusToResponse(this.GetType().ToString(), webResponse);
                        }
                    }
                }
                finally
                {
                    cache = null;
                    webRequest = null;
                }
            }
            catch (Exception e)
            {
                // Any exception ends here, including a WebException for an HTTP error status. It
                // is kept for IsRetryableException, and its text becomes the response.
                _ex = e;
                nReturn = (int)OperationStatus.CommunicationError;
                m_sResponse = ExceptionToResponse(this.GetType().ToString(), e);
            }
            return nReturn;
        }
        /// <summary>
        /// Works like PostMessage, except that the Basic Authorization header is built here and
        /// goes out with the first request instead of after a challenge.
        /// </summary>
        public int PostMessageWithBase64EncodedLogin(String sMessage, String sUrl, Encoding enc, String sUsername, String sPassword)
        {
            Init();
            int nReturn = 0;
            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(sUrl);
                try
                {
                    webRequest.Method = "POST";
                    webRequest.KeepAlive = true;
                    webRequest.ContentType = "text/xml";
                    webRequest.PreAuthenticate = true;
                    webRequest.Headers.Add("Authorization", "Basic " + Base64Encoded(sUsername + ":" + sPassword));
                    webRequest.Proxy = PRMWebProxy.GetConfigWebProxy();
                    webRequest.Timeout = 30 * 60 * 1000;	// 30 minutes
                    var bytes = enc.GetBytes(sMessage);
                    webRequest.ContentLength = bytes.Length;
                    try
                    {
                        using (var request = webRequest.GetRequestStream())
                            request.Write(bytes, 0, bytes.Length);
                    }
                    finally
                    {
                        bytes = default(byte[]);
                    }

                    using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
                    {
                        if (webResponse.StatusCode == HttpStatusCode.OK)
                        {
                            using (var responseStream = webResponse.GetResponseStream())
                            {
                                var responseBytes = webResponse.ContentLength < 0 ? ReadAllBytes(responseStream) : new byte[webResponse.ContentLength];
                                try
                                {
                                    int total = webResponse.ContentLength < 0 ? 0 : (int)webResponse.ContentLength;
                                    int offset = 0;
                                    while (0 < total)
                                    {
                                        int received = responseStream.Read(responseBytes, offset, total);
                                        if (received == 0)
                                            break;
                                        offset += received;
                                        total -= received;
                                    }

                                    m_sResponse = enc.GetString(responseBytes);
                                }
                                finally
                                {
                                    responseBytes = default(byte[]);
                                }
                            }
                        }
                        else
                        {
                            nReturn = (int)OperationStatus.RequestFailed;
                            _responseCode = webResponse.StatusCode;
                            m_sResponse = StatusToResponse(this.GetType().ToString(), webResponse);
                        }
                    }
                }
                finally
                {
                    webRequest = null;
                }
            }
            catch (Exception e)
            {
                _ex = e;
                nReturn = (int)OperationStatus.CommunicationError;
                m_sResponse = ExceptionToResponse(this.GetType().ToString(), e);
            }
            return nReturn;
        }

        /// <summary>
        /// Posts the payload as a form field with Basic Authorization sent up front, and always
        /// sets X-RequestDateTime from requestDate. X-PayloadIdentifier carries messageID only when
        /// InTestMode is true. SendRequest does the sending and reading, and any exception it
        /// throws lands in the catch block below.
        /// </summary>
        public int PostMessageWithURLEncoded(string usageIndicators, string messageID, string requestDate, String sMessage, String sUrl, UTF8Encoding enc, String sUsername, String sPassword)
        {
            Init();
            int nReturn = 0;
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(sUrl);
                try
                {
                    req.Method = "POST";
                    req.KeepAlive = true;
                    req.ContentType = "application/x-www-form-urlencoded";
                    req.PreAuthenticate = true; // payload can be large. authentication even if it is only done once at the time of load always gets truncated.
                    req.Proxy = PRMWebProxy.GetConfigWebProxy();
                    req.Timeout = 30 * 60 * 1000;	// 30 minutes
                    req.Headers.Add("Authorization", AuthorizationBasic(sUsername, sPassword));

                    if (InTestMode(usageIndicators))
                        req.Headers.Add("X-PayloadIdentifier", messageID);

                    req.Headers.Add("X-RequestDateTime", requestDate);
                    nReturn = SendRequest(req, enc, UrlEncode(usageIndicators, sMessage, enc));
                }
                finally
                {
                    req = null;
                }
            }
            catch (Exception e)
            {
                _ex = e;
                nReturn = (int)OperationStatus.CommunicationError;
                m_sResponse = ExceptionToResponse(this.GetType().ToString(), e);
            }
            return nReturn;
        }

        /// <summary>
        /// GETs sUrl and returns the raw body in p_pData. p_pData is assigned only when the status
        /// is 200; otherwise it stays null.
        /// </summary>
        public int Download(string sUrl, String sUsername, String sPassword, out byte[] p_pData)
        {
            Init();
            int nReturn = 0;
            p_pData = null;
            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(sUrl);
                var cache = new CredentialCache();
                try
                {
                    cache.Add(new Uri(sUrl), "Basic", new NetworkCredential(sUsername, sPassword));
                    webRequest.Credentials = cache;
                    webRequest.Method = "GET";
                    webRequest.KeepAlive = true;
                    webRequest.ContentLength = 0;
                    webRequest.Proxy = PRMWebProxy.GetConfigWebProxy();
                    webRequest.Timeout = 30 * 60 * 1000;	// 30 minutes

                    using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
                    {
                        if (webResponse.StatusCode == HttpStatusCode.OK)
                        {
                            using (var responseStream = webResponse.GetResponseStream())
                            {
                                // Without a Content-Length the body is read to its end. A body
                                // larger than about 2 GB cannot fit in one array.
                                p_pData = webResponse.ContentLength < 0 ? ReadAllBytes(responseStream) : new byte[webResponse.ContentLength];
                                int total = webResponse.ContentLength < 0 ? 0 : (int)webResponse.ContentLength;
                                int offset = 0;
                                while (0 < total)
                                {
                                    int received = responseStream.Read(p_pData, offset, total);
                                    if (received <= 0) break;
                                    offset += received;
                                    total -= received;
                                }
                            }
                        }
                        else
                        {
                            nReturn = (int)OperationStatus.RequestFailed;
                            _responseCode = webResponse.StatusCode;
                            m_sResponse = StatusToResponse(this.GetType().ToString(), webResponse);
                        }
                    }
                }
                finally
                {
                    cache = null;
                    webRequest = null;
                }
            }
            catch (Exception e)
            {
                _ex = e;
                nReturn = (int)OperationStatus.CommunicationError;
                m_sResponse = ExceptionToResponse(this.GetType().ToString(), e);
            }
            return nReturn;

        }
        /// <summary>
        /// Reads the whole body into dataStream as text, using StreamReader's default UTF-8
        /// decoding. On an exception dataStream becomes empty. On a non-200 status it keeps the
        /// value the caller passed in, because it is a ref parameter.
        /// </summary>
        public int DownloadDirectory(string sUrl, String sUsername, String sPassword, ref string dataStream)
        {
            Init();
            int nReturn = 0;
            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(sUrl);
                var cache = new CredentialCache();
                try
                {
                    cache.Add(new Uri(sUrl), "Basic", new NetworkCredential(sUsername, sPassword));
                    webRequest.Credentials = cache;
                    webRequest.Method = "GET";
                    webRequest.KeepAlive = true;
                    webRequest.ContentType = "text/xml";
                    webRequest.ContentLength = 0;
                    webRequest.Proxy = PRMWebProxy.GetConfigWebProxy();
                    webRequest.Timeout = 30 * 60 * 1000;	// 30 minutes

                    using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
                    {
                        if (webResponse.StatusCode == HttpStatusCode.OK)
                        {
                            using (var responseReader = new StreamReader(webResponse.GetResponseStream()))
                            {
                                dataStream = responseReader.ReadToEnd().ToString();
                            }
                        }
                        else
                        {
                            nReturn = (int)OperationStatus.RequestFailed;
                            _responseCode = webResponse.StatusCode;
                            m_sResponse = StatusToResponse(this.GetType().ToString(), webResponse);
                        }
                    }
                }
                finally
                {
                    cache = null;
                    webRequest = null;
                }
            }
            catch (Exception e)
            {
                _ex = e;
                nReturn = (int)OperationStatus.CommunicationError;
                m_sResponse = ExceptionToResponse(this.GetType().ToString(), e);
                dataStream = string.Empty;
            }
            return nReturn;

        }
        /// <summary>
        /// Streams the body straight to fileName in 10 KB chunks, so the file size is not limited
        /// by one array. The parent directory is created if it is missing, and an existing file is
        /// truncated.
        /// </summary>
        public int DownloadDirectoryToFile(string sUrl, String sUsername, String sPassword, string fileName, DateTime? extractDate, ILog logger, out long fileSize)
        {
            Init();
            int nReturn = 0;
            fileSize = 0;
            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(sUrl);
                var cache = new CredentialCache();
                try
                {
                    cache.Add(new Uri(sUrl), "Basic", new NetworkCredential(sUsername, sPassword));
                    webRequest.Credentials = cache;
                    webRequest.Method = "GET";
                    webRequest.KeepAlive = true;
                    webRequest.ContentType = "text/xml";
                    webRequest.ContentLength = 0;
                    webRequest.Proxy = PRMWebProxy.GetConfigWebProxy();
                    webRequest.Timeout = 30 * 60 * 1000;	// 30 minutes

                    using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
                    {
                        if (webResponse.StatusCode == HttpStatusCode.OK)
                        {
                            using (var responseReader = webResponse.GetResponseStream())
                            {
                                if (logger.IsInfoEnabled)
                                    Logging.LogMessage(logger, String.Format("[WriteToFile]: save the content of file to {0}", fileName));
                                ValidateDownloadDirectory(fileName);
                                //Read, write the file in chunks so that we avoid the exception "Array dimensions exceeded supported range."
                                using (FileStream writeStream = File.Exists(fileName) ? new FileStream(fileName, FileMode.Truncate, FileAccess.Write, FileShare.None) : File.Create(fileName))
                                {
                                    Byte[] buffer = new Byte[10 * 1024];
                                    try
                                    {
                                        while (true)
                                        {
                                            int bytesRead = responseReader.Read(buffer, 0, 10 * 1024);
                                            // A read of 0 marks the end of the body. Each chunk is
                                            // written with its actual length, so a short final
                                            // read adds no padding.
                                            if (bytesRead <= 0) break;
                                            writeStream.Write(buffer, 0, bytesRead);
                                        }
                                    }
                                    finally
                                    {
                                        buffer = default(byte[]);
                                    }
                                    writeStream.Flush();
                                }

                                if (File.Exists(fileName))
                                {
                                    // When extractDate is given, it replaces the file's creation
                                    // time, not its last-write time.
                                    if (extractDate != null)
                                        File.SetCreationTime(fileName, extractDate.Value);

                                    FileInfo fi = null;
                                    try
                                    {
                                        fi = new FileInfo(fileName);
                                        // A zero-length file is deleted, so no empty download is
                                        // left behind. Errors in this size check are swallowed,
                                        // and fileSize then stays 0.
                                        if (0 >= fi.Length)
                                            fi.Delete();
                                        else
                                            fileSize = fi.Length;
                                    }
                                    catch { }
                                    finally { fi = null; }
                                }

                                if (logger.IsInfoEnabled)
                                    Logging.LogMessage(logger, String.Format("[WriteToFile]: save process is completed success."));
                            }
                        }
                        else
                        {
                            nReturn = (int)OperationStatus.RequestFailed;
                            _responseCode = webResponse.StatusCode;
                            m_sResponse = StatusToResponse(this.GetType().ToString(), webResponse);
                        }
                    }
                }
                finally
                {
                    cache = null;
                    webRequest = null;
                }
            }
            catch (Exception e)
            {
                _ex = e;
                nReturn = (int)OperationStatus.CommunicationError;
                m_sResponse = ExceptionToResponse(this.GetType().ToString(), e);
            }
            return nReturn;
        }
        public string getResponse()
        {
            return m_sResponse;
        }

        /// <summary>
        /// Reports whether the latest failure may succeed on retry: the RetryableWebExceptionMapper
        /// check passes, the exception is a TimeoutException, or its text contains the forced-close
        /// message. It has meaning only after a call that ended in a catch block, because only
        /// those set _ex.
        /// </summary>
        public Boolean IsRetryableException()
        {
            return (RetryableWebExceptionMapper.IsRetryableException(_ex) || _ex is TimeoutException || _ex.ToString().Contains("Unable to read data from the transport connection: An existing connection was forcibly closed by the remote host."));
        }

        /// <summary>
        /// Returns the status kept from a non-200 response or from a WebException that carried a
        /// response. It is null if neither has happened since this instance was constructed.
        /// </summary>
        public HttpStatusCode? getResponseStatusCode()
        {
            return _responseCode;
        }

        /// <summary>
        /// Writes the body, then joins the response as text in 10 KB chunks. This works without a
        /// Content-Length.
        /// </summary>
        private int SendRequest(HttpWebRequest request, Encoding enc, byte[] bytes)
        {
            int nReturn = 0;
            int ContentLength = bytes.Length;
            request.ContentLength = bytes.Length;

            using (Stream RequestStream = request.GetRequestStream())
            {
                RequestStream.Write(bytes, 0, ContentLength);
                RequestStream.Flush();
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                if (HttpStatusCode.OK == response.StatusCode)
                {
                    using (System.IO.Stream ResponseStream = response.GetResponseStream())
                    {
                        var buffer = new byte[10 * 1024];
                        try
                        {
                            while (true)
                            {
                                int read = ResponseStream.Read(buffer, 0, 10 * 1024);
                                if (read <= 0)
                                    break;
                                // Appends to m_sResponse, which relies on Init having emptied it
                                // at the start of the public call. Each chunk is decoded with enc
                                // on its own.
                                m_sResponse += enc.GetString(buffer, 0, read);
                            }
                        }
                        finally
                        {
                            buffer = default(byte[]);
                        }
                    }
                }
                else
                {
                    nReturn = (int)OperationStatus.RequestFailed;
                    _responseCode = response.StatusCode;
                    m_sResponse = StatusToResponse(this.GetType().ToString(), response);
                }
                return nReturn;
            }
        }

        /// <summary>
        /// For example, a 204 reply gives "cyviRix.Framework.eRxWS.Transmission.Https failed.
        /// Received HTTP [NoContent, No Content]". function is the runtime type name, so a subclass
        /// shows its own name.
        /// </summary>
        private string StatusToResponse(string function, HttpWebResponse response)
        {
            return string.Format("{0} failed. Received HTTP [{1}, {2}]", function,
                response.StatusCode, response.StatusDescription);
        }

        /// <summary>
        /// Starts with the function name and the text that ErrorMessage.FullExceptionAndStack
        /// returns for e. A WebException with a response records _responseCode and adds a line such
        /// as HTTP error [Unauthorized, Unauthorized]. A WebException without a response adds its
        /// status instead, for example HTTP error Timeout.
        /// </summary>
        private string ExceptionToResponse(string function, Exception e)
        {
            string message = string.Format("Exception occurs in '{0}', exception:{1}", function, ErrorMessage.FullExceptionAndStack(e));
            if (e is WebException)
            {
                var webException = (WebException)e;
                string eMsg = string.Empty;
                if (webException.Response != null)
                {
                    _responseCode = ((HttpWebResponse)webException.Response).StatusCode;
                    eMsg = string.Format("HTTP error [{0}, {1}]", ((HttpWebResponse)webException.Response).StatusCode, ((HttpWebResponse)webException.Response).StatusDescription);
                }
                else
                    eMsg = string.Format("HTTP error {0}", webException.Status.ToString());

                if (!string.IsNullOrEmpty(eMsg))
                    message = message + Environment.NewLine + eMsg;

            }
            return message;
        }

        /// <summary>
        /// Resets per-call state at the start of every public call; _responseCode is left as it is.
        /// </summary>
        private void Init()
        {
            m_sResponse = "";
            _ex = null;
        }

        /// <summary>
        /// Copies the rest of the stream into memory. It is used when Content-Length is -1, so the
        /// body is read to its end.
        /// </summary>
        private static byte[] ReadAllBytes(Stream stream)
        {
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Creates the parent folder of fileName when it does not exist yet, along with any missing
        /// intermediate folders.
        /// </summary>
        private void ValidateDownloadDirectory(string fileName)
        {
            string directoryName = Path.GetDirectoryName(fileName);
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }
        }
        /// <summary>
        /// Only clears the stored response and exception. Each method already disposes its request
        /// stream and response in using blocks, so the instance holds nothing else to release.
        /// </summary>
        public void Dispose()
        {
            Init();
        }
    }


    public class TransmitMessage_V20 : eRxWSTransmission<TransmitMessage_V20>
    {
        public TransmitMessage_V20() { }

        override public bool eRxWSTransmitMessage(cyviRix.Framework.Interfaces.IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string messgeID, string requestDate, string generatedMessage, ILog logger)
        {
            throw new NotImplementedException(string.Format("{0} not implement yet.", this.GetType().ToString()));
        }
    }
}
