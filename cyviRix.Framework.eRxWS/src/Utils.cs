/*
 * Static helpers for the eRx web-service layer, grouped into a few concerns: message-envelope
 * parsing and Base64 handling, XSLT transformation, file I/O, retrying database commands, and the
 * bookkeeping done once a response arrives for an outbound message. Envelope helpers load the XML,
 * register the prefix and URL from IeRxWSInterfaceDetails in a namespace manager, and select
 * elements such as To, From, MessageID, MessageXML or EDIFACTMessage anywhere in the document.
 * After a response arrives, UpdateeRxWSInbound builds a response handler, stores its result, and
 * calls eRxWSMessage_Delete. That method records the response through MoveToeRxWSInbound, marks
 * the queue row processed with status 400, and then removes the row in a second object context.
 * Several database writers retry in a loop of five attempts and decide whether to try again
 * through HandleRetry.
 */
using ApplicationServer.Interfaces;
using Framework.Activation;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Database;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace cyviRix.Framework.eRxWS
{
    /// <summary>
    /// Stateless static class: every member works only on its arguments and the database or file
    /// system, so no member depends on a call to another having happened first.
    /// </summary>
    public static class Utils
    {
        /// <summary>Attempts of a send or download before it gives up; HandleRetry allows the same five.</summary>
        public const int MaxRetryCount = 5;

        #region Wait

        /// <summary>
        /// Opens a temporary object context for the named application component, waits through the
        /// context-based overload, and disposes the context before returning that overload's
        /// result.
        /// </summary>
        public static bool Wait(IDBContext p_IDBContext, int p_nRetryAttempt, string applicationComponent)
        {
            bool success = false;
            using (var objectContext = p_IDBContext.GetObjectContext(applicationComponent, true))
            {
                success = Wait(objectContext, p_nRetryAttempt);
            }
            return success;
        }

        /// <summary>
        /// Looks up the retry schedule for a given attempt number and blocks the calling thread for
        /// that schedule's interval. A false result means no schedule row exists for that attempt,
        /// and nothing was waited.
        /// </summary>
        public static bool Wait(ObjectContext p_oObjectContext, int p_nRetryAttempt)
        {
            bool success = false;
            var lstRetrySchedules = new cyviRix.Prm.BusinessObject.ListeRxWSRetryScheduleFactory(p_oObjectContext);
            // The clearinghouse is fixed to the SystemGuid.eRxWSSureScripts value, so schedules
            // stored for other clearinghouses are never found here.
            var oRetrySchedule = lstRetrySchedules.FindUnique("eRxWSPharmacyClearinghouseUid={0} AND RetryAttempt={1}", cyviRix.Prm.BusinessObject.SystemGuid.eRxWSSureScripts, p_nRetryAttempt);
            if (oRetrySchedule != null)
            {
                // The TimeSpan constructor takes days, hours, minutes and seconds, so
                // RetryInterval is read as seconds: a value of 30 sleeps 30 seconds.
                Thread.Sleep(new TimeSpan(0, 0, 0, oRetrySchedule.RetryInterval));
                success = true;
            }
            return success;
        }
        #endregion

        #region MessageFuncion
        /// <summary>
        /// Returns the row's MessageFunction, or an empty string when the column is DB null. Any
        /// exception raised while reading it is swallowed and also yields the empty string.
        /// </summary>
        public static string MessageFunction(cyviRix.Prm.BusinessObject.VieweRxWSMessagesToSend p_oeRxWSMessagesToSend)
        {
            string strMessageFunction = string.Empty;
            try
            {
                if (!p_oeRxWSMessagesToSend.IsDBNullValue("MessageFunction"))
                {
                    strMessageFunction = p_oeRxWSMessagesToSend.MessageFunction;
                }
            }
            catch { }
            return strMessageFunction;
        }

        /// <summary>
        /// Same lookup as the queue-row overload, for an RX benefit row: empty string on DB null or
        /// on any exception.
        /// </summary>
        public static string MessageFunction(cyviRix.Prm.BusinessObject.VieweRxWSRXBenefitMessageToSend p_oeRxWSMessagesToSend)
        {
            string strMessageFunction = string.Empty;
            try
            {
                if (!p_oeRxWSMessagesToSend.IsDBNullValue("MessageFunction"))
                {
                    strMessageFunction = p_oeRxWSMessagesToSend.MessageFunction;
                }
            }
            catch { }
            return strMessageFunction;
        }

        /// <summary>
        /// Same lookup again, for a history-message row, with the same empty-string fallback.
        /// </summary>
        public static string MessageFunction(cyviRix.Prm.BusinessObject.VieweRxWSlanleRiationHistoryMessageToSend p_oeRxWSMessagesToSend)
        {
            string strMessageFunction = string.Empty;
            try
            {
                if (!p_oeRxWSMessagesToSend.IsDBNullValue("MessageFunction"))
                {
                    strMessageFunction = p_oeRxWSMessagesToSend.MessageFunction;
                }
            }
            catch { }
            return strMessageFunction;
        }

        #endregion

        /// <summary>
        /// Extension that decodes Base64 text as UTF-8. On any failure it hands back the input
        /// unchanged, so callers can pass text that may or may not be encoded.
        /// </summary>
        public static string FromBase64(this string message)
        {
            try
            {
                // Plain XML such as "<a/>" contains characters outside the Base64 alphabet, so
                // this throws and the catch below lets the original string through. A null input
                // also lands in the catch and comes back as null.
                var decoded = Convert.FromBase64CharArray(message.ToCharArray(), 0, message.Length);
                return Encoding.UTF8.GetString(decoded);
            }
            catch
            {
            }
            // Reached only when decoding or UTF-8 conversion threw.
            return message;
        }

        /// <summary>
        /// Encodes the string as UTF-8 and then as Base64, the reverse of FromBase64. A null
        /// argument throws on the Length read.
        /// </summary>
        public static string ToBase64(string messageXML)
        {
            byte[] outgoingData = new byte[messageXML.Length];
            outgoingData = Encoding.UTF8.GetBytes(messageXML);
            return Convert.ToBase64String(outgoingData, 0, outgoingData.Length);
        }

        /// <summary>
        /// Pulls the Base64 payload out of the envelope's prefix:MessageXML element, decodes it,
        /// and parses the result as a separate XmlDocument.
        /// </summary>
        public static XmlDocument MessageXML(this IeRxWSInterfaceDetails p_oInterfaceDetails, string messageXML)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(messageXML);

            var nsMgr = new XmlNamespaceManager(xmlDocument.NameTable);
            nsMgr.AddNamespace(p_oInterfaceDetails.NameSpacePrefix, p_oInterfaceDetails.NameSpaceURL);

            // The "//" XPath matches the first MessageXML element at any depth. If there is none,
            // node is null and the InnerText read below throws.
            var node = xmlDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageXML", nsMgr);
            var xmlDocumentRHS = new XmlDocument();
            // When the element text is not valid Base64, FromBase64 returns it unchanged, and
            // LoadXml then tries to parse that raw text.
            xmlDocumentRHS.LoadXml(FromBase64(node.InnerText));
            return xmlDocumentRHS;
        }

        /// <summary>
        /// Like MessageXML, but for the EDIFACTMessage element, and it returns the decoded text
        /// without parsing it as XML.
        /// </summary>
        public static string MessageNCPDP(this IeRxWSInterfaceDetails p_oInterfaceDetails, string messageXML)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(messageXML);

            var nsMgr = new XmlNamespaceManager(xmlDocument.NameTable);
            nsMgr.AddNamespace(p_oInterfaceDetails.NameSpacePrefix, p_oInterfaceDetails.NameSpaceURL);

            // The cast to XmlElement is on a possibly null result, which stays null instead of
            // throwing.
            var node = (XmlElement)xmlDocument.SelectSingleNode($"//{p_oInterfaceDetails.NameSpacePrefix}:EDIFACTMessage", nsMgr);
            var message = string.Empty;
            // A missing EDIFACTMessage element leaves the result as an empty string rather than
            // raising an error.
            if (node != null)
                message = node.InnerText.FromBase64();
            return message;
        }

        public static string formatRequestDate(string sRequestDate)
        {
            DateTime requestDate = DateTime.UtcNow;
            // TryParse overwrites requestDate with DateTime.MinValue on failure, so the UtcNow
            // default never survives. Unparseable input formats as "00010101 000000".
            DateTime.TryParse(sRequestDate, out requestDate);
            return formatRequestDate(requestDate);
        }

        public static string formatRequestDate(DateTime dtRequestDate)
        {
            // "HH" is the 24-hour clock, so 14:05:09 gives "140509" and 02:05:09 gives "020509".
            // For example, 2024-03-05 14:05:09 formats as "20240305 140509".
            return dtRequestDate.ToString("yyyyMMdd HHmmss");
        }

        #region GenerateID
        /// <summary>
        /// Builds a positive decimal string from random bytes, used by GetUniqueID as an
        /// interchange control number.
        /// </summary>
        public static string GenerateUniqueID(string messageID)
        {
            var r = new System.Security.Cryptography.RNGCryptoServiceProvider(messageID);
            var buffer = new byte[35];
            // GetNonZeroBytes fills all 35 bytes with values from 1 to 255, but only the first
            // four are read below.
            r.GetNonZeroBytes(buffer);
            // The four bytes become an Int32, which may be negative. Math.Abs drops the sign, so
            // -12345 becomes "12345", and the result is at most ten digits.
            return Math.Abs(BitConverter.ToInt32(buffer, 0)).ToString();
        }
        #endregion

        #region WriteToFile
        /// <summary>
        /// Copies the stream into a file, creating it or overwriting an existing one, and logs
        /// before and after when info logging is on.
        /// </summary>
        public static void WriteToFile(string fileName, MemoryStream msData, log4net.ILog logger)
        {
            // An empty stream returns before any file is touched, so an existing file with that
            // name keeps its old content.
            if (msData.Length == 0)
            {
                return;
            }

            if (logger.IsInfoEnabled)
            {
                Logging.LogMessage(logger, string.Format("[WriteToFile]: save the content of file to {0}", fileName));
            }

            // An existing file is truncated, so none of its old bytes remain after the new content.
            using (FileStream fs = File.Exists(fileName) ? File.Open(fileName, FileMode.Truncate, FileAccess.Write) : File.Create(fileName))
            {
                byte[] bytes = new byte[10 * 1024]; //10K bytes
                try
                {
                    while (true)
                    {
                        // Reading starts at the stream's current Position, not at zero. A caller
                        // that has just written to msData must rewind it first, or the file ends
                        // up created or truncated but empty.
                        int count = msData.Read(bytes, 0, 10 * 1024);
                        if (count <= 0)
                        {
                            break;
                        }

                        fs.Write(bytes, 0, count);
                    }
                }
                finally
                {
                    bytes = null;
                }

                // Flushes the written bytes before the using block disposes the stream.
                fs.Flush();
            }

            if (logger.IsInfoEnabled)
            {
                Logging.LogMessage(logger, string.Format("[WriteToFile]: save process is completed success."));
            }
        }
        #endregion
        #region ePAR_ReportPeriod
        /// <summary>
        /// Returns the report-period week that contains the request date. Both outputs start as the
        /// request date and keep that value when the stored procedure returns no row.
        /// </summary>
        public static void ePAR_ReportPeriod(ObjectContext objectContext, DateTime dtRequestDate, out DateTime dtPeriodBegin, out DateTime dtPeriodEnd)
        {
            dtPeriodBegin = dtRequestDate;
            dtPeriodEnd = dtRequestDate;

            // The date is passed as ToShortDateString, a format that depends on the thread's
            // current culture.
            var obj = objectContext.FetchObjectGraph<cyviRix.Prm.BusinessObject.VieweRxWSPAR_ReportPeriod>("GeteRxWSePrescribingActivityReport_ReportPeriod", "@dtDate", dtRequestDate.ToShortDateString());
            if (obj != null)
            {
                dtPeriodBegin = (DateTime)obj.FirstDateOfWeek;
                dtPeriodEnd = (DateTime)obj.LastDayOfWeek;
            }
        }
        #endregion

        #region DeleteFile
        /// <summary>
        /// Removes the file if it exists. Any I/O or permission error is logged and not rethrown,
        /// so callers cannot tell whether the delete succeeded.
        /// </summary>
        public static void DeleteFile(string fileName, log4net.ILog logger)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(logger, string.Format("Error occurs in DeleteFile[{0}].", fileName), ex);
            }
        }
        #endregion

        #region ReadFromFile
        /// <summary>
        /// Reads the whole file into a string in 10 KB chunks. FileMode.Open throws if the file
        /// does not exist.
        /// </summary>
        public static string ReadFromFile(string fileName)
        {
            string message = "";
            using (var fs = new FileStream(fileName, FileMode.Open))
            {
                byte[] bytes = new byte[10 * 1024]; //10K bytes
                while (true)
                {
                    int count = fs.Read(bytes, 0, 10 * 1024);
                    if (count <= 0)
                    {
                        break;
                    }
                    // Each chunk is decoded as ASCII, so any byte above 127 becomes '?'. Chunk
                    // boundaries cannot split a character because every ASCII character is one
                    // byte.
                    message += Encoding.ASCII.GetString(bytes, 0, count);
                }
            }
            return message;
        }
        #endregion
        #region ePAR_PreviousReportPeriod
        /// <summary>
        /// Same as ePAR_ReportPeriod, but the stored procedure returns the period before the one
        /// that contains the request date.
        /// </summary>
        public static void ePAR_PreviousReportPeriod(ObjectContext objectContext, DateTime dtRequestDate, out DateTime dtPeriodBegin, out DateTime dtPeriodEnd)
        {
            dtPeriodBegin = dtRequestDate;
            dtPeriodEnd = dtRequestDate;

            var obj = objectContext.FetchObjectGraph<cyviRix.Prm.BusinessObject.VieweRxWSPAR_ReportPeriod>("GeteRxWSePrescribingActivityReport_PreviousReportPeriod", "@dtDate", dtRequestDate.ToShortDateString());
            if (obj != null)
            {
                dtPeriodBegin = (DateTime)obj.FirstDateOfWeek;
                dtPeriodEnd = (DateTime)obj.LastDayOfWeek;
            }
        }
        #endregion
        #region ToInt
        /// <summary>
        /// Lenient integer parse: null, empty, non-numeric text such as "12a", and values outside
        /// the Int32 range all return 0.
        /// </summary>
        public static int ToInt(string sData)
        {
            int nData = 0;
            int.TryParse(sData, out nData);
            return nData;
        }
        #endregion

        /// <summary>
        /// Builds a one-element XML reply whose status attribute is the result code. For example,
        /// (500, "timeout") gives &lt;nak status="500"&gt;timeout&lt;/nak&gt;.
        /// </summary>
        public static string CreateHttpResponseXML(int result, string description)
        {
            var xml = new XmlDocument();
            try
            {
                // The root starts empty; the status attribute and text are set on it below.
                xml.LoadXml("<nak></nak>");
                xml.DocumentElement.SetAttribute("status", result.ToString());
                // The description is escaped and then assigned as InnerText, which escapes again.
                // For example, "a<b" is stored as "a&amp;lt;b" in OuterXml. A null description
                // throws on Trim.
                xml.DocumentElement.InnerText = System.Security.SecurityElement.Escape(description.Trim());
                return xml.OuterXml;
            }
            finally
            {
                xml = null;
            }
        }

        /// <summary>
        /// Asks the eRx processor, resolved at run time from its assembly-qualified type name, to
        /// build an error response for the given message with code "900" and the numeric error as
        /// text. If the processor returns null or empty, the plain response string is used instead.
        /// </summary>
        public static string GenerateErrorResponse(this IDBContext dbContext, string messageToSend, int errorCode, string response)
        {
            // TypeResolver creates the instance from the name string, so the eRx assembly must be
            // loadable at run time. This is the only point where this project reaches that type.
            var script = TypeResolver.CreateInstance<IeRxProcessor>("cyviRix.Framework.eRx.InboundScriptSyncTask, eRx");
            var message = string.Empty;
            try
            {
                // The literal "900" is passed alongside the caller's error code; an errorCode of
                // 42 is sent as the string "42".
                message = script.GenerateErrorResponse(dbContext, messageToSend, "900", errorCode.ToString(), response);
                if (string.IsNullOrEmpty(message))
                {
                    message = response;
                }
            }
            finally
            {
                script = null;
            }
            return message;
        }

        /// <summary>
        /// Convenience overload that uses the current PRM server context's PrmDatabase as the
        /// database context.
        /// </summary>
        public static string GenerateErrorResponse(string messageToSend, int errorCode, string response)
        {
            return GenerateErrorResponse(Context.PRMServerContext.Current.PrmDatabase, messageToSend, errorCode, response);
        }

        /// <summary>
        /// NCPDP variant: the caller supplies the envelope identifiers directly, and wrapMessage is
        /// passed through to the processor. It falls back to the response string in the same way as
        /// the other overload.
        /// </summary>
        public static string GenerateErrorResponse(this IDBContext dbContext, string messageID, string relatesToMessageID, string senderID, string senderIDCode, string receiverID, string receiverIDCode, int errorCode, string response, bool wrapMessage)
        {
            var script = TypeResolver.CreateInstance<IeRxProcessor>("cyviRix.Framework.eRx.InboundScriptSyncTask, eRx");
            var message = string.Empty;
            try
            {
                message = script.GenerateErrorResponse_NCPDP(dbContext, messageID, relatesToMessageID, senderID, senderIDCode, receiverID, receiverIDCode, "900", errorCode.ToString(), response, wrapMessage);
                if (string.IsNullOrEmpty(message))
                {
                    message = response;
                }
            }
            finally
            {
                script = null;
            }
            return message;
        }

        /// <summary>
        /// Convenience overload that uses the current PRM server context's PrmDatabase for the
        /// NCPDP variant.
        /// </summary>
        public static string GenerateErrorResponse(string messageID, string relatesToMessageID, string senderID, string senderIDCode, string receiverID, string receiverIDCode, int errorCode, string response, bool wrapMessage)
        {
            return GenerateErrorResponse(Context.PRMServerContext.Current.PrmDatabase, messageID, relatesToMessageID, senderID, senderIDCode, receiverID, receiverIDCode, errorCode, response, wrapMessage);
        }

        #region TranmissionConfiguration
        /// <summary>
        /// Fetches at most one clearinghouse row whose Inactive flag is false, choosing the one
        /// with the oldest LastModifiedDate. Returns null when no active row exists.
        /// </summary>
        public static cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse GetPharmacyClearinghouse(this ObjectContext objectContext)
        {
            using (new ObjectContextUnloadType(objectContext, typeof(cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse)))
            {

                DynamicQualifier qualifier = new DynamicQualifier();
                // The filter on Inactive means the returned row, when there is one, is always
                // active.
                qualifier.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, false);
                var factory = new cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouseFactory(objectContext);
                var fetchSpecification = new FetchSpecification(factory.EntityMap);
                // With a limit of 1 and the ascending sort below, ties among several active rows
                // go to the least recently modified one.
                fetchSpecification.FetchLimit = 1;
                fetchSpecification.Qualifier = qualifier.Qualifer;
                // Ascending LastModifiedDate order, so the earliest-modified active row comes
                // first.
                fetchSpecification.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Ascending) };
                return factory.FindFirst(fetchSpecification);
            }
        }

        /// <summary>
        /// Opens the application's default object context and checks for an active clearinghouse.
        /// The cast to IObjectContextCreator throws InvalidCastException if the provider does not
        /// implement that interface.
        /// </summary>
        public static bool IsPharmacyClearinghouseEnabled(this IAppServerDbContext dbContextProvider, string applicationName)
        {
            // The context is disposed when the check returns.
            using (var objectContext = ((IObjectContextCreator)dbContextProvider).GetDefaultObjectContext(applicationName))
            {
                return IsPharmacyClearinghouseEnabled(objectContext);
            }
        }

        /// <summary>
        /// Same check, but the object context comes from the IDBContext for the named application.
        /// </summary>
        public static bool IsPharmacyClearinghouseEnabled(this IDBContext dbContext, string applicationName)
        {
            using (var objectContext = dbContext.GetObjectContext(applicationName))
            {
                return IsPharmacyClearinghouseEnabled(objectContext);
            }
        }

        /// <summary>
        /// True only when GetPharmacyClearinghouse finds a row and that row is not inactive.
        /// </summary>
        private static bool IsPharmacyClearinghouseEnabled(ObjectContext objectContext)
        {
            var eRxWSPharmacyClearinghouse = GetPharmacyClearinghouse(objectContext);
            // The qualifier already excludes inactive rows, so in practice the result depends on
            // whether any row was found.
            return (eRxWSPharmacyClearinghouse != null && !eRxWSPharmacyClearinghouse.Inactive);
        }
        #endregion

        #region Logger
        /// <summary>
        /// Gives callers the shared application logger from Logging.
        /// </summary>
        public static log4net.ILog Logger()
        {
            return Logging.MyAppLogger;
        }
        #endregion

        #region GetUniqueID
        /// <summary>
        /// Fills both EDI control numbers for a message. The transaction-set number is derived from
        /// the interchange number, so the two always come as a pair.
        /// </summary>
        public static void GetUniqueID(this string messageID, ref string interchangeControlNumber, ref string transactionSetControlNumber)
        {
            // The messageID is passed on to GenerateUniqueID, which returns a fresh random decimal
            // string.
            interchangeControlNumber = GenerateUniqueID(messageID);
            int iSeed = 0;
            if (!int.TryParse(interchangeControlNumber, out iSeed))
            {
                iSeed = 0;
            }
            // Random is seeded with the interchange number, so the same interchange number always
            // yields the same transaction-set number. The seed falls back to 0 only if the parse
            // fails.
            transactionSetControlNumber = new Random(iSeed).Next().ToString();
        }
        #endregion

        #region JSMethodParam
        /// <summary>
        /// Reads the uid attribute from a &lt;MessageType .../&gt; parameter string. Any other
        /// input, including null or empty, gives Guid.Empty.
        /// </summary>
        public static Guid MessageTypeUidFromJSMethodParam(this string dataXml)
        {
            Guid messageTypeUid = Guid.Empty;
            // StartsWith is an exact prefix test, so leading whitespace or an XML declaration
            // before the element skips parsing and returns Guid.Empty.
            if (!string.IsNullOrEmpty(dataXml) && dataXml.StartsWith("<MessageType"))
            {
                var xml = new XmlDocument();
                xml.LoadXml(dataXml);
                // A missing uid attribute yields an empty string, and new Guid("") throws
                // FormatException. Malformed XML also throws from LoadXml.
                messageTypeUid = new Guid(xml.DocumentElement.GetAttribute("uid"));
            }
            return messageTypeUid;
        }
        /// <summary>
        /// Like MessageTypeUidFromJSMethodParam, but also returns the outboundConnectionIdOverride
        /// attribute. That value is empty when the attribute is absent or the input is not a
        /// MessageType element.
        /// </summary>
        public static void FromJSMethodParam(this string dataXml, out Guid messageTypeUid, out string outboundConnectionIdOverride)
        {
            messageTypeUid = Guid.Empty;
            outboundConnectionIdOverride = string.Empty;
            if (!string.IsNullOrEmpty(dataXml) && dataXml.StartsWith("<MessageType"))
            {
                var xml = new XmlDocument();
                xml.LoadXml(dataXml);
                messageTypeUid = new Guid(xml.DocumentElement.GetAttribute("uid"));
                // GetAttribute returns an empty string, not null, for a missing attribute.
                outboundConnectionIdOverride = xml.DocumentElement.GetAttribute("outboundConnectionIdOverride");
            }
        }

        /// <summary>
        /// Parses a MessageType parameter that may carry a jobId attribute and a Mailbox child
        /// holding connection overrides. Every output defaults to empty, zero or Guid.Empty when
        /// the input or the attribute is missing.
        /// </summary>
        public static void FromJSMethodParam(this string dataXml, out Guid messageTypeUid, out string clientIDOverride, out string machineIDOverride, out string inboundConnectionIDOverride, out string usernameOverride, out string passwordOverride, out int jobID)
        {
            messageTypeUid = Guid.Empty;
            clientIDOverride = string.Empty;
            machineIDOverride = string.Empty;
            inboundConnectionIDOverride = string.Empty;
            usernameOverride = string.Empty;
            passwordOverride = string.Empty;
            jobID = 0;

            if (!string.IsNullOrEmpty(dataXml) && dataXml.StartsWith("<MessageType"))
            {
                var xml = new XmlDocument();
                try
                {
                    xml.LoadXml(dataXml);
                    // XmlUtil.GetAttributeValue supplies the default when an attribute is absent.
                    // Malformed XML from LoadXml still throws, because the try has only a finally
                    // and no catch.
                    messageTypeUid = XmlUtil.GetAttributeValue<Guid>(xml.DocumentElement, "uid", Guid.Empty);
                    jobID = XmlUtil.GetAttributeValue<int>(xml.DocumentElement, "jobId", 0);
                    // The relative XPath "Mailbox" matches only a direct child of the MessageType
                    // root, not a deeper descendant.
                    var node = (XmlElement)xml.DocumentElement.SelectSingleNode("Mailbox");
                    if (node != null)
                    {
                        clientIDOverride = XmlUtil.GetAttributeValue<string>(node, "CorepointClientID", string.Empty);
                        machineIDOverride = XmlUtil.GetAttributeValue<string>(node, "CorepointMachineID", string.Empty);
                        inboundConnectionIDOverride = XmlUtil.GetAttributeValue<string>(node, "CorepointInboundConnectionID", string.Empty);
                        usernameOverride = XmlUtil.GetAttributeValue<string>(node, "CorepointUsername", string.Empty);
                        passwordOverride = XmlUtil.GetAttributeValue<string>(node, "CorepointPassword", string.Empty);
                    }
                }
                finally
                {
                    xml = null;
                }
            }
        }
        #endregion

        #region TransmissionConfiguration
        /// <summary>
        /// Returns the TransmissionOutbound row with the given uid, or null when none is found.
        /// </summary>
        public static cyviRix.Prm.BusinessObject.TransmissionOutbound GetTransmissionOutbound(this ObjectContext objectContext, Guid transmissionOutboundUid)
        {

            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition("TransmissionOutboundUid", DynamicQualifier.ComparisonType.Equal, transmissionOutboundUid);
            var factory = new cyviRix.Prm.BusinessObject.TransmissionOutboundFactory(objectContext);
            var fetchSpecification = new FetchSpecification(factory.EntityMap);
            fetchSpecification.FetchLimit = 1;
            fetchSpecification.Qualifier = qualifier.Qualifer;

            // OfType filters and casts the untyped result before FirstOrDefault picks the single
            // match.
            return objectContext.GetLocalObjects<cyviRix.Prm.BusinessObject.TransmissionOutbound>(fetchSpecification)
                                .OfType<cyviRix.Prm.BusinessObject.TransmissionOutbound>().FirstOrDefault();
        }

        /// <summary>
        /// Resolves a message type by uid and looks up the transmission configuration whose
        /// TransmissionType equals that type's ExternalID. Returns null if either lookup finds
        /// nothing.
        /// </summary>
        public static cyviRix.Prm.BusinessObject.TransmissionConfiguration GetTransmissionConfiguration(this ObjectContext objectContext, Guid eRxWSMessageTypeUid)
        {
            cyviRix.Prm.BusinessObject.TransmissionConfiguration tc = null;
            var mt = objectContext.GetLocalObject<cyviRix.Prm.BusinessObject.ListeRxWSMessageType>(eRxWSMessageTypeUid);
            if (mt != null)
            {
                // An empty ExternalID also ends in null, because the string overload skips the
                // query for empty input.
                tc = GetTransmissionConfiguration(objectContext, mt.ExternalID);
            }

            return tc;
        }

        /// <summary>
        /// Looks up at most one TransmissionConfiguration by TransmissionType. Null or empty input
        /// returns null without querying.
        /// </summary>
        public static cyviRix.Prm.BusinessObject.TransmissionConfiguration GetTransmissionConfiguration(this ObjectContext objectContext, string transmissionType)
        {
            cyviRix.Prm.BusinessObject.TransmissionConfiguration tc = null;
            // Skipping empty input avoids a query that would match rows with a blank
            // TransmissionType.
            if (!string.IsNullOrEmpty(transmissionType))
            {
                DynamicQualifier qualifier = new DynamicQualifier();
                qualifier.AppendCondition("TransmissionType", DynamicQualifier.ComparisonType.Equal, transmissionType);
                var factory = new cyviRix.Prm.BusinessObject.TransmissionConfigurationFactory(objectContext);
                var fetchSpecification = new FetchSpecification(factory.EntityMap);
                fetchSpecification.FetchLimit = 1;
                fetchSpecification.Qualifier = qualifier.Qualifer;

                tc = (cyviRix.Prm.BusinessObject.TransmissionConfiguration)objectContext.GetLocalObjects<cyviRix.Prm.BusinessObject.TransmissionConfiguration>(fetchSpecification)
                                                                                        .OfType<cyviRix.Prm.BusinessObject.TransmissionConfiguration>().FirstOrDefault();
            }

            return tc;
        }
        #endregion

        //Delete eRxWSMessage

        public static void eRxWSMessage_Delete(this IDBContext dbContext, cyviRix.Prm.BusinessObject.VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string p_sMessageID, string p_sResponse, bool p_bSuccess, log4net.ILog logger)
        {
            // Closes out a sent queue message in two separate object contexts. The first records
            // the response and sets the message status to 400; the second deletes the eRxWSMessage
            // row. Both steps share one try, so a failure in the first skips the delete, and every
            // error is logged rather than rethrown.
            try
            {
                using (var objectContext = dbContext.GetObjectContext("eRxWSMessage_Delete::VieweRxWSRXBenefitMessageToSend"))
                {
                    // The inbound row is saved inside MoveToeRxWSInbound before the status command
                    // is queued, so it is written even if the status update fails.
                    MoveToeRxWSInbound(objectContext, p_oeRxWSMessagesToSend.eRxWSPharmacyClearinghouseUid, p_oeRxWSMessagesToSend.eRxWSClinicCenterUid, p_sMessageID, p_sResponse);

                    var cmd = new DataStoreCommand("UpdateeRxWSMessageProcessStatus");
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Timeout = 1800;
                    cmd.AddParameter("@eRxWSMessageUid", p_oeRxWSMessagesToSend.eRxWSMessageUid);
                    // Status code 400 is written to Processed before the row is removed, so a
                    // failed delete leaves the row marked with 400 instead of leaving it
                    // untouched.
                    cmd.AddParameter("@Processed", (short)400);
                    objectContext.DataStoreCommands.Add(cmd);
                    // The stored-procedure command queued in DataStoreCommands runs as part of
                    // this SaveChanges call, with a timeout of 1800.
                    objectContext.SaveChanges(true, 1800, null, null);
                }

                // A fresh context runs the delete so that it is independent of the first context's
                // save.
                using (var objectContext = dbContext.GetObjectContext("eRxWSMessage_Delete::VieweRxWSRXBenefitMessageToSend"))
                {
                    // Plain SQL delete of the queue row by its uid, executed immediately through
                    // ExecuteNonQuery.
                    var cmd = new DataStoreCommand("DELETE eRxWSMessage WHERE eRxWSMessageUid = @eRxWSMessageUid");
                    cmd.CommandTimeout = 1800;
                    cmd.AddParameter("@eRxWSMessageUid", p_oeRxWSMessagesToSend.eRxWSMessageUid);
                    objectContext.ExecuteNonQuery(cmd);
                }

            }
            catch (Exception ex)
            {
                // Logged without rethrowing, so the caller continues whether or not the row was
                // removed.
                Logging.LogException("Error occurs in eRxWSMessage_Delete::p_sMessageID. Mark row for delete.", ex);
            }
        }

        /// <summary>
        /// Same two-step close-out for an RX benefit request: record the inbound response, mark the
        /// benefit message 400 with the current UTC time, then run Delete_eRxWSELGREQ for it in a
        /// new context. Errors are logged and not rethrown.
        /// </summary>
        public static void eRxWSMessage_Delete(this IDBContext dbContext, cyviRix.Prm.BusinessObject.VieweRxWSRXBenefitMessageToSend p_oeRxWSMessagesToSend, string p_sMessageID, string p_sResponse, log4net.ILog logger)
        {
            try
            {
                using (var objectContext = dbContext.GetObjectContext("eRxWSMessage_Delete::VieweRxWSRXBenefitMessageToSend"))
                {
                    MoveToeRxWSInbound(objectContext, p_oeRxWSMessagesToSend.eRxWSPharmacyClearinghouseUid, p_oeRxWSMessagesToSend.eRxWSClinicCenterUid, p_sMessageID, p_sResponse);

                    // Inline SQL update of the benefit row, stamping LastProcessAttempt with
                    // UtcNow together with the 400 status.
                    var cmd = new DataStoreCommand("UPDATE eRxWSRXBenefitMessage\r\n    SET Processed = @Processed,\r\n        LastProcessAttempt = @LastProcessAttempt\r\nWHERE eRxWSRXBenefitMessageUid = @eRxWSRXBenefitMessageUid\r\n");
                    cmd.CommandTimeout = 1800;
                    cmd.AddParameter("@Processed", (short)400);
                    cmd.AddParameter("@LastProcessAttempt", DateTime.UtcNow);
                    cmd.AddParameter("@eRxWSRXBenefitMessageUid", p_oeRxWSMessagesToSend.eRxWSRXBenefitMessageUid);
                    objectContext.DataStoreCommands.Add(cmd);
                    objectContext.SaveChanges(true, 1800, null, null);
                }

                // The removal runs in its own context after the status save has completed.
                using (var objectContext = dbContext.GetObjectContext("eRxWSMessage_Delete::VieweRxWSRXBenefitMessageToSend"))
                {
                    // Stored procedure called with the benefit message uid; its effect is defined
                    // in the database.
                    var cmd = new DataStoreCommand("Delete_eRxWSELGREQ");
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 1800;
                    cmd.AddParameter("@eRxWSRXBenefitMessageUid", p_oeRxWSMessagesToSend.eRxWSRXBenefitMessageUid);
                    objectContext.ExecuteNonQuery(cmd);
                }
            }
            catch (Exception ex)
            {
                // Any failure in either step ends here; the caller is not told.
                Logging.LogException("Error occurs in eRxWSMessage_Delete::VieweRxWSRXBenefitMessageToSend. Mark row for delete.", ex);
            }
        }

        /// <summary>
        /// Same close-out for a history message: save the inbound response, set Processed to 400
        /// and LastProcessAttempt to UTC now, then call Delete_eRxWSRXHREQ in a new context. Errors
        /// are logged and swallowed.
        /// </summary>
        public static void eRxWSMessage_Delete(this IDBContext dbContext, cyviRix.Prm.BusinessObject.VieweRxWSlanleRiationHistoryMessageToSend p_oeRxWSMessagesToSend, string p_sMessageID, string p_sResponse, bool p_bSuccess, log4net.ILog logger)
        {
            try
            {
                using (var objectContext = dbContext.GetObjectContext("eRxWSMessage_Delete::VieweRxWSlanleRiationHistoryMessageToSend"))
                {
                    MoveToeRxWSInbound(objectContext, p_oeRxWSMessagesToSend.eRxWSPharmacyClearinghouseUid, p_oeRxWSMessagesToSend.eRxWSClinicCenterUid, p_sMessageID, p_sResponse);

                    // Inline SQL update of the history row by its uid, saved together with any
                    // other pending changes through SaveChanges.
                    var cmd = new DataStoreCommand("UPDATE eRxWSlanleRiationHistoryMessage\r\n    SET Processed = @Processed,\r\n        LastProcessAttempt = @LastProcessAttempt\r\nWHERE eRxWSlanleRiationHistoryMessageUid = @eRxWSlanleRiationHistoryMessageUid\r\n");
                    cmd.CommandTimeout = 1800;
                    cmd.AddParameter("@Processed", (short)400);
                    cmd.AddParameter("@LastProcessAttempt", DateTime.UtcNow);
                    cmd.AddParameter("@eRxWSlanleRiationHistoryMessageUid", p_oeRxWSMessagesToSend.eRxWSlanleRiationHistoryMessageUid);
                    objectContext.DataStoreCommands.Add(cmd);
                    objectContext.SaveChanges(true, 1800, null, null);
                }

                using (var objectContext = dbContext.GetObjectContext("eRxWSMessage_Delete::VieweRxWSlanleRiationHistoryMessageToSend"))
                {
                    // Stored procedure called with the history message uid in a fresh context.
                    var cmd = new DataStoreCommand("Delete_eRxWSRXHREQ");
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 1800;
                    cmd.AddParameter("@eRxWSlanleRiationHistoryMessageUid", p_oeRxWSMessagesToSend.eRxWSlanleRiationHistoryMessageUid);
                    objectContext.ExecuteNonQuery(cmd);
                }
            }
            catch (Exception ex)
            {
                Logging.LogException("Error occurs in eRxWSMessage_Delete::VieweRxWSlanleRiationHistoryMessageToSend. Mark row for delete.", ex);
            }
        }

        /// <summary>
        /// Loads the benefit view row by uid from the given context; the result may be null if no
        /// row matches.
        /// </summary>
        public static cyviRix.Prm.BusinessObject.VieweRxWSRXBenefitMessageToSend GetVieweRxWSRXBenefitMessageToSend(this ObjectContext objectContext, Guid eRxWSRXBenefitMessageUid)
        {
            return objectContext.GetLocalObject<cyviRix.Prm.BusinessObject.VieweRxWSRXBenefitMessageToSend>(eRxWSRXBenefitMessageUid);
        }

        /// <summary>
        /// Loads the history view row by uid from the given context; the result may be null if no
        /// row matches.
        /// </summary>
        public static cyviRix.Prm.BusinessObject.VieweRxWSlanleRiationHistoryMessageToSend GetVieweRxWSlanleRiationHistoryMessageToSend(this ObjectContext objectContext, Guid eRxWSlanleRiationHistoryMessageUid)
        {
            return objectContext.GetLocalObject<cyviRix.Prm.BusinessObject.VieweRxWSlanleRiationHistoryMessageToSend>(eRxWSlanleRiationHistoryMessageUid);
        }

        /// <summary>
        /// Extension on an embedded-resource stylesheet name: applies that XSLT to the message and
        /// returns the output as ASCII text. If the output is empty, the input message is returned
        /// unchanged.
        /// </summary>
        public static string TransformMessage(this string XSLStylesheetName, string message)
        {
            string outMessage = string.Empty;
            // The stylesheet is read from resources embedded in the assembly that defines
            // eRxWSInterfaceDetails, so the name must match an embedded resource there.
            using (var xslFile = XmlReader.Create(ResourceLoader.GetEmbeddedResource(typeof(eRxWSInterfaceDetails), XSLStylesheetName)))
            {
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(message)))
                {
                    var xPathDoc = new XPathDocument(ms);
                    var xslt = new XslCompiledTransform();
                    // XsltSettings(true, true) enables the XSLT document() function and embedded
                    // script blocks, and the XmlUrlResolver below resolves any external references
                    // they make.
                    var xsltSettings = new XsltSettings(true, true);
                    var resolver = new XmlUrlResolver();
                    var writerSettings = new XmlWriterSettings();
                    try
                    {
                        xslt.Load(xslFile, xsltSettings, resolver);
                        using (var memStm = new MemoryStream())
                        {
                            // The output has no XML declaration, is indented, and uses ASCII, so
                            // characters outside ASCII are written as character references.
                            writerSettings.OmitXmlDeclaration = true;
                            writerSettings.Encoding = Encoding.ASCII;
                            writerSettings.Indent = true;
                            using (var writer = XmlWriter.Create(memStm, writerSettings))
                            {
                                xslt.Transform(xPathDoc, null, XmlWriter.Create(memStm, writerSettings));
                                writer.Flush();
                                writer.Close();
                            }

                            // The stream is rewound so the reader starts at the first byte of the
                            // output.
                            memStm.Seek(0, SeekOrigin.Begin);
                            using (StreamReader reader = new StreamReader(memStm, Encoding.ASCII))
                            {
                                outMessage = reader.ReadToEnd();
                            }
                        }
                    }
                    finally
                    {
                        writerSettings = null;
                        resolver = null;
                        xsltSettings = null;
                        xslt = null;
                        xPathDoc = null;
                    }

                }
            }

            // Load and Transform exceptions are not caught here, so this fallback applies only
            // when a transform succeeds but produces nothing.
            if (string.IsNullOrEmpty(outMessage))
            {
                outMessage = message;
            }

            return outMessage;
        }

        /// <summary>
        /// Decides whether a caller's retry loop should try again: yes only while retry is 0 to 4
        /// and RetryableSqlExceptionMapper classifies the exception as retryable.
        /// </summary>
        public static bool HandleRetry(this Exception ex, int retry)
        {
            // A zero-based retry of 5 or more always stops retrying, whatever the exception is.
            if (retry > 4)
            {
                return false;
            }

            // Any exception type can be passed in; the mapper decides which ones count as
            // retryable.
            if (RetryableSqlExceptionMapper.IsRetryableException(ex))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the audit record for a history message through a stored procedure, with up to
        /// five attempts. It does nothing unless every guarded field is present.
        /// </summary>
        public static void UpdateeRxWSlanleRiationHistoryMessageAudit(this IDBContext dbContext, System.Guid eRxWSlanleRiationHistoryMessageUid, System.Guid eRxWSClinicCenterUid, System.Guid eRxWSPrescriberUid
                                                                                            , string relatesToMessageID, DateTime? DRULastFillDate, string benefitsCoordination)
        {
            // The call is skipped when there is no related message id or last-fill date, or when
            // benefitsCoordination does not start with the literal "<COO>".
            if (string.IsNullOrEmpty(relatesToMessageID) || !DRULastFillDate.HasValue || string.IsNullOrEmpty(benefitsCoordination) || !benefitsCoordination.StartsWith(@"<COO>"))
            {
                return;
            }

            // Each attempt opens its own object context, so a failed connection is not reused on
            // the next attempt.
            for (int retry = 0; retry < 5; retry++)
            {
                try
                {
                    using (var objectContext = dbContext.GetObjectContext("UpdateeRxWSlanleRiationHistoryMessageAudit"))
                    {
                        var cmd = new DbObjectContextCommand("UpdateeRxWSlanleRiationHistoryMessageAudit");
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Timeout = 1800;
                        cmd.AddParameter("@eRxWSlanleRiationHistoryMessageUid", eRxWSlanleRiationHistoryMessageUid);
                        cmd.AddParameter("@eRxWSClinicCenterUid", eRxWSClinicCenterUid);
                        cmd.AddParameter("@eRxWSPrescriberUid", eRxWSPrescriberUid);
                        cmd.AddParameter("@relatesToMessageID", relatesToMessageID);
                        cmd.AddParameter("@DRULastFillDate", DRULastFillDate);
                        cmd.AddParameter("@benefitsCoordination", benefitsCoordination);
                        objectContext.ExecuteNonQuery(cmd);
                    }
                    break;
                }
                catch (Exception ex)
                {
                    // A non-retryable exception, or one raised at a retry count past HandleRetry's
                    // limit, is rethrown to the caller.
                    if (!HandleRetry(ex, retry))
                    {
                        throw;
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Finds the prescriber whose PrescriberID matches the ID in the envelope's From element,
        /// within the given clinic center. Returns Guid.Empty when no prescriber matches.
        /// </summary>
        public static System.Guid GeteRxWSPrescriberUid(this IDBContext dbContext, IeRxWSInterfaceDetails interfaceDetails, System.Guid eRxWSClinicCenterUid, string messageXML, formatting format)
        {
            var eRxWSPrescriberUid = System.Guid.Empty;
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(messageXML);

            var nsMgr = new XmlNamespaceManager(xmlDocument.NameTable);
            nsMgr.AddNamespace(interfaceDetails.NameSpacePrefix, interfaceDetails.NameSpaceURL);

            // If the envelope has no From element, node is null and the InnerText read below
            // throws.
            var node = (XmlElement)xmlDocument.SelectSingleNode("//" + interfaceDetails.NameSpacePrefix + ":From", nsMgr);

            string prescriberID, prescriberIDCode;
            // The boolean result of MailToTryParse is ignored, so whatever it leaves in
            // prescriberID is used in the query.
            format.MailToTryParse(node.InnerText, out prescriberID, out prescriberIDCode);
            using (var objectContext = dbContext.GetObjectContext("GeteRxWSPrescriberUid"))
            {
                using (new ObjectContextUnloadType(objectContext, typeof(cyviRix.Prm.BusinessObject.ListeRxWSPrescriber)))
                {
                    DynamicQualifier qualifier = new DynamicQualifier();
                    qualifier.AppendCondition("eRxWSClinicCenterUid", DynamicQualifier.ComparisonType.Equal, eRxWSClinicCenterUid);
                    // Only the ID is matched; the prescriberIDCode from the parse is not used.
                    qualifier.AppendCondition("PrescriberID", DynamicQualifier.ComparisonType.Equal, prescriberID);

                    var factory = new cyviRix.Prm.BusinessObject.ListeRxWSPrescriberFactory(objectContext);
                    var fetchSpecification = new FetchSpecification(factory.EntityMap);
                    fetchSpecification.FetchLimit = 1;
                    fetchSpecification.Qualifier = qualifier.Qualifer;
                    // When several prescribers match, the one with the oldest LastModifiedDate is
                    // returned.
                    fetchSpecification.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Ascending) };
                    var prescriber = factory.FindFirst(fetchSpecification);
                    if (prescriber != null)
                    {
                        eRxWSPrescriberUid = prescriber.eRxWSPrescriberUid;
                    }
                }
            }

            // Guid.Empty signals that no matching prescriber was found.
            return eRxWSPrescriberUid;
        }


        /// <summary>
        /// Runs the DeleteeRxWSTransmissionData procedure for a TransmissionOutbound uid, retrying
        /// through HandleRetry. Returns true only if the procedure's scalar result is a boolean
        /// true.
        /// </summary>
        public static bool DeleteTransmissionData(this IDBContext dbContext, System.Guid transmissionDataUid)
        {
            bool success = false;

            for (int retry = 0; retry < 5; retry++)
            {
                try
                {
                    using (var objectContext = dbContext.GetObjectContext("DeleteTransmissionData"))
                    {
                        var cmd = new DbObjectContextCommand("DeleteeRxWSTransmissionData");
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Timeout = 1800;
                        cmd.AddParameter("@TransmissionOutboundUid", transmissionDataUid);

                        // A fresh context is used for each attempt, and the scalar is read from
                        // the first column of the first row.
                        var obj = objectContext.ExecuteScalar(cmd);
                        // A null, numeric or string result leaves success false, so only a real
                        // bool counts.
                        if (obj != null && obj is bool)
                        {
                            success = (bool)obj;
                        }
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (!HandleRetry(ex, retry))
                    {
                        throw;
                    }
                    continue;
                }
            }

            return success;
        }

        /// <summary>
        /// Records status 900 and the validation XML for an RX benefit request through a stored
        /// procedure. This overload retries on the caller's own context.
        /// </summary>
        public static void UpdateRXBenefitRequestAditStatus(this ObjectContext objectContext, System.Guid eRxWSClinicCenterUid, string prescriberID, DateTime requestDate, string prescriberXML, string patientXML, string requestValidationsXML)
        {
            // The command is built once and reused for every attempt on the same context.
            var cmd = new DbObjectContextCommand("UpdateeRxWSRXBenefitRequestAuditStatus");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Timeout = 1800;
            cmd.AddParameter("@eRxWSClinicCenterUid", eRxWSClinicCenterUid);
            cmd.AddParameter("@prescriberID", prescriberID);
            cmd.AddParameter("@prescriberXML", prescriberXML);
            cmd.AddParameter("@patientXML", patientXML);
            cmd.AddParameter("@requestDate", requestDate);
            cmd.AddParameter("@RequestStatus", 900);
            cmd.AddParameter("@RequestStatusXML", requestValidationsXML);
            // Non-retryable errors are rethrown; after a successful ExecuteNonQuery the break ends
            // the loop.
            for (int retry = 0; retry < 5; retry++)
            {
                try
                {
                    objectContext.ExecuteNonQuery(cmd);
                }
                catch (Exception ex)
                {
                    if (!HandleRetry(ex, retry))
                    {
                        throw;
                    }
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// Same audit update, but each attempt opens and disposes its own object context from the
        /// IDBContext.
        /// </summary>
        public static void UpdateRXBenefitRequestAditStatus(this IDBContext dbContext, System.Guid eRxWSClinicCenterUid, string prescriberID, DateTime requestDate, string prescriberXML, string patientXML, string requestValidationsXML)
        {
            for (int retry = 0; retry < 5; retry++)
            {
                try
                {
                    // Rebuilding the command and context on every attempt keeps a failed
                    // connection from carrying over.
                    using (var objectContext = dbContext.GetObjectContext("UpdateRXBenefitRequestAditStatus"))
                    {
                        var cmd = new DbObjectContextCommand("UpdateeRxWSRXBenefitRequestAuditStatus");
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Timeout = 1800;
                        cmd.AddParameter("@eRxWSClinicCenterUid", eRxWSClinicCenterUid);
                        cmd.AddParameter("@prescriberID", prescriberID);
                        cmd.AddParameter("@prescriberXML", prescriberXML);
                        cmd.AddParameter("@patientXML", patientXML);
                        cmd.AddParameter("@requestDate", requestDate);
                        cmd.AddParameter("@RequestStatus", 900);
                        cmd.AddParameter("@RequestStatusXML", requestValidationsXML);
                        objectContext.ExecuteNonQuery(cmd);
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (!HandleRetry(ex, retry))
                    {
                        throw;
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Extracts the message id and the sender and receiver IDs with their qualifier codes from
        /// an envelope. Returns true only when all five values are non-empty.
        /// </summary>
        public static bool MessageInfo(this string messageXML, IeRxWSInterfaceDetails p_oInterfaceDetails, formatting format, out string messageID, out string senderID, out string senderIDCode, out string receiverID, out string receiverIDCode)
        {
            messageID = string.Empty;
            senderID = string.Empty;
            senderIDCode = string.Empty;
            receiverID = string.Empty;
            receiverIDCode = string.Empty;

            var xmlDocument = new XmlDocument();
            XmlNamespaceManager nsMgr = null;
            XmlElement node = null;
            try
            {
                xmlDocument.LoadXml(messageXML);

                nsMgr = new XmlNamespaceManager(xmlDocument.NameTable);
                nsMgr.AddNamespace(p_oInterfaceDetails.NameSpacePrefix, p_oInterfaceDetails.NameSpaceURL);

                // A missing To, From or MessageID element makes node null and the following
                // InnerText read throws; the finally does not catch it.
                node = (XmlElement)xmlDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":To", nsMgr);
                // A failed parse clears both the ID and the code, so a partly parsed address is
                // never returned.
                if (!format.MailToTryParse(node.InnerText.Trim(), out receiverID, out receiverIDCode))
                {
                    receiverID = string.Empty;
                    receiverIDCode = string.Empty;
                }

                // The code mapping is case-sensitive: "SPI" becomes "D" and "dp" becomes "ZZZ",
                // while "spi" or "DP" are left as they are.
                if (!string.IsNullOrEmpty(receiverIDCode))
                {
                    if (receiverIDCode.Equals("SPI"))
                    {
                        receiverIDCode = "D";
                    }

                    if (receiverIDCode.Equals("dp"))
                    {
                        receiverIDCode = "ZZZ";
                    }
                }

                node = (XmlElement)xmlDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":From", nsMgr);
                if (!format.MailToTryParse(node.InnerText.Trim(), out senderID, out senderIDCode))
                {
                    senderID = string.Empty;
                    senderIDCode = string.Empty;
                }

                if (!string.IsNullOrEmpty(senderIDCode))
                {
                    if (senderIDCode.Equals("SPI"))
                    {
                        senderIDCode = "D";
                    }

                    if (senderIDCode.Equals("dp"))
                    {
                        senderIDCode = "ZZZ";
                    }
                }

                // The id is trimmed, so an element that contains only whitespace yields an empty
                // id and a false result.
                node = (XmlElement)xmlDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageID", nsMgr);
                messageID = node.InnerText.Trim();
            }
            finally
            {
                node = null;
                nsMgr = null;
                xmlDocument = null;
                format = null;
            }

            // For example, a receiver parsed with code "SPI" returns receiverIDCode "D", and the
            // method returns true only if the other four values are also non-empty.
            return !string.IsNullOrEmpty(messageID) && !string.IsNullOrEmpty(senderID) && !string.IsNullOrEmpty(senderIDCode) && !string.IsNullOrEmpty(receiverID) && !string.IsNullOrEmpty(receiverIDCode);
        }

        /// <summary>
        /// Handles a response for a history message. It rebuilds the interface details and response
        /// handler from names stored on the view row, lets the handler produce the final response,
        /// stores it, then closes out the message through eRxWSMessage_Delete. Any error is logged
        /// and not rethrown.
        /// </summary>
        public static void UpdateeRxWSInbound(this IDBContext dbContext, string moduleName, cyviRix.Prm.BusinessObject.eRxWSlanleRiationHistoryMessage eMedHxOutbound, string response, log4net.ILog logger)
        {
            cyviRix.Prm.BusinessObject.VieweRxWSlanleRiationHistoryMessageToSend mh = null;
            var interfaceDetails = default(IeRxWSInterfaceDetails);
            IeRxWSResponseXML responseXml = default(IeRxWSResponseXML);
            int errorCode = 0;
            try
            {
                // The view row is read through the outbound entity's own context.
                mh = eMedHxOutbound.Context.GetVieweRxWSlanleRiationHistoryMessageToSend(eMedHxOutbound.eRxWSlanleRiationHistoryMessageUid);
                // The interface details type, translator and configuration all come from columns
                // on the view row, so each message can use a different implementation.
                interfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(mh.InterfaceDetailsAQN, Framework.eRxWS.Interface.UrlType.MessagingService, mh.TranslatorAQN, mh.InterfaceDetails);
                responseXml = eRxWSInterface.CreateIeRxWSResponseXML(interfaceDetails.RxHubResponseXMLAQN);
                // The handler receives the outbound MessageXML together with the raw response and
                // returns the text that replaces response from here on.
                response = responseXml.Response(dbContext, interfaceDetails, mh, eMedHxOutbound.MessageXML, response, logger);
                // ResponseXML is written only when the column already holds a value; a DB-null
                // column is left untouched and nothing is saved.
                if (!eMedHxOutbound.IsDBNullValue("ResponseXML"))
                {
                    eMedHxOutbound.ResponseXML = response;
                    if (eMedHxOutbound.Context.HasChanges)
                    {
                        eMedHxOutbound.Context.SaveChanges(true, 1800, null, null);
                    }
                }
                // errorCode stays 0, so eRxWSError.Success(0) supplies the success flag passed to
                // the history-message close-out.
                dbContext.eRxWSMessage_Delete(mh, responseXml.MessageID, response, eRxWSError.Success(errorCode), logger);
            }
            catch (Exception ex)
            {
                // The caller-supplied moduleName goes into the log text to identify where the
                // failure happened.
                Logging.LogException(logger, string.Format("Error occurs in {0}", moduleName), ex);
            }
            finally
            {
                interfaceDetails = null;
                responseXml = null;
                mh = null;
            }
        }

        /// <summary>
        /// Same flow for an RX benefit response: build the handler from the view row, produce the
        /// response, store it if ResponseXML is not DB null, then close out through the benefit
        /// overload of eRxWSMessage_Delete. Errors are logged, not thrown.
        /// </summary>
        public static void UpdateeRxWSInbound(this IDBContext dbContext, string moduleName, cyviRix.Prm.BusinessObject.eRxWSRXBenefitMessage eligibilityOutbound, string response, log4net.ILog logger)
        {
            cyviRix.Prm.BusinessObject.VieweRxWSRXBenefitMessageToSend elm = null;
            var interfaceDetails = default(IeRxWSInterfaceDetails);
            IeRxWSResponseXML responseXml = default(IeRxWSResponseXML);
            try
            {
                elm = eligibilityOutbound.Context.GetVieweRxWSRXBenefitMessageToSend(eligibilityOutbound.eRxWSRXBenefitMessageUid);
                interfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(elm.InterfaceDetailsAQN, Framework.eRxWS.Interface.UrlType.MessagingService, elm.TranslatorAQN, elm.InterfaceDetails);
                responseXml = eRxWSInterface.CreateIeRxWSResponseXML(interfaceDetails.RxHubResponseXMLAQN);
                // Unlike the history flow, the handler is given the outbound ResponseX12 value
                // rather than a MessageXML.
                response = responseXml.Response(dbContext, interfaceDetails, elm, eligibilityOutbound.ResponseX12, response, logger);
                if (!eligibilityOutbound.IsDBNullValue("ResponseXML"))
                {
                    eligibilityOutbound.ResponseXML = response;
                    if (eligibilityOutbound.Context.HasChanges)
                    {
                        eligibilityOutbound.Context.SaveChanges(true, 1800, null, null);
                    }
                }
                // The handler's MessageID becomes the inbound message id that eRxWSMessage_Delete
                // records.
                dbContext.eRxWSMessage_Delete(elm, responseXml.MessageID, response, logger);
            }
            catch (Exception ex)
            {
                Logging.LogException(logger, string.Format("Error occurs in {0}", moduleName), ex);
            }
            finally
            {
                interfaceDetails = null;
                responseXml = null;
                elm = null;
            }
        }

        /// <summary>
        /// Stores a response on the eRxWSInbound row keyed by clinic center, clearinghouse and
        /// message id, creating the row if none exists. It saves immediately.
        /// </summary>
        private static void MoveToeRxWSInbound(ObjectContext p_oObjectContext, System.Guid eRxWSPharmacyClearinghouseUid, System.Guid eRxWSClinicCenterUid, string p_sMessageID, string p_sResponse)
        {
            using (new ObjectContextUnloadType(p_oObjectContext, typeof(cyviRix.Prm.BusinessObject.eRxWSInbound)))
            {
                // The lookup goes through the LoadeRxWSInboundByMessageID stored procedure with
                // all three keys.
                var oInbound = p_oObjectContext.FetchObjectGraph<cyviRix.Prm.BusinessObject.eRxWSInbound>("LoadeRxWSInboundByMessageID", "@eRxWSClinicCenterUid", eRxWSClinicCenterUid, "@eRxWSPharmacyClearinghouseUid", eRxWSPharmacyClearinghouseUid, "@MessageID", p_sMessageID);
                // A new row gets its three key values only here; an existing row keeps the keys it
                // already has.
                if (oInbound == null)
                {
                    var eRxWSInboundFactory = new cyviRix.Prm.BusinessObject.eRxWSInboundFactory(p_oObjectContext);
                    oInbound = eRxWSInboundFactory.CreateObject();
                    oInbound.eRxWSClinicCenterUid = eRxWSClinicCenterUid;
                    oInbound.MessageID = p_sMessageID;
                    oInbound.eRxWSPharmacyClearinghouseUid = eRxWSPharmacyClearinghouseUid;
                }

                // Both the response text and the UTC received time are overwritten on every call,
                // so a repeated message id keeps only the latest response.
                oInbound.MessageReceived = p_sResponse;
                oInbound.ReceivedDate = DateTime.UtcNow;
                // This save runs before callers queue their status update, so the inbound row is
                // committed in its own save.
                p_oObjectContext.SaveChanges(true, 1800, null, null);
            }
        }
    }
}
