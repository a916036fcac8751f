/*
 * Imports an inbound formulary response into the database and then marks the inbound record as
 * processed. ProcessInboundMessage finds the FormularyResponse element and creates a child object
 * context from the eRxOutbound record's context. It sends each child element of the response to a
 * stored procedure, retrying errors that RetryableSqlExceptionMapper reports as retryable. After
 * the loop, a response whose own code is AQ produces a new PRVBRD outbound record carrying the
 * previous request ID; any other response reloads patient formularies instead. Errors become one
 * message string, which is written into the inbound record's MessageXML along with Processed =
 * true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;
using log4net;

namespace cyviRix.Framework.eRx.SureScripts
{
    /// <summary>
    /// Handles one inbound formulary response per instance; eRxOutbound is dereferenced inside
    /// ProcessInboundMessage, so it has to be assigned before that call or the outer catch records
    /// a ProgramError.
    /// </summary>
    public class ProcessFormularyUpdate : IeRxProcessInbound, IDisposable
    {
        protected const string _FormularyResponseElementTag = "FormularyResponse";
        protected const string _responseCodeAttributeTag    = "responseCode";
        protected const string _previousRequestIDAttributeTag = "previousRequestID";
        protected const string _HeaderElementTag            = "Header";
        protected const string _RelatesToMessageIDElementTag = "RelatesToMessageID";
        /// <summary>
        /// "A" sent with more than one child element is rewritten to "AQ" for every element except
        /// the last, which goes to the procedure as "A".
        /// </summary>
        protected const string _responseCode_A  = "A";
        protected const string _responseCode_AQ = "AQ";

        protected const string _PharmacyClearinghouseUid    = "PharmacyClearinghouseUid";
        protected const string _eRxMessageTypeUid           = "eRxMessageTypeUid";
        protected const string _MessageXML                  = "MessageXML";

        protected IDBContext							_dbContext;

        /// <summary>
        /// Receives the status text and the Processed flag once processing ends, even when errors
        /// occurred.
        /// </summary>
        protected eRxInbound                            m_erxInbound;   // object to store all info of inbound record
		protected IEntityObject                         m_erxOutbound;  // outbound record generated when sent message
        protected XmlDocument                           m_oXmlInboundRequest ;     // xml document holding the request in xml format
        protected string                                m_sErrorMessage;
        protected ProcessingErrorType                   m_ErrorType;
        protected formatting                            m_oFormat;
        protected ListPharmacyClearinghouse             _pharmacyClearinghouse;
        protected ILog                                  _logger;
		public ProcessFormularyUpdate(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, 
                                      eRxInbound inboundMessage, XmlDocument oXmlNCPDPMessage, ILog logger)
		{
            _dbContext                  = dbContext;
            _pharmacyClearinghouse      = pharmacyClearinghouse;
			m_erxInbound                = inboundMessage;
			m_erxOutbound               = null;
			m_oXmlInboundRequest        = oXmlNCPDPMessage;
            m_sErrorMessage             = string.Empty;
            m_ErrorType                 = ProcessingErrorType.Ok;
            m_oFormat                   = new formatting();
            _logger                     = logger;
		}

        public ProcessingErrorType ErrorType
        {
            get { return m_ErrorType; }
        }

        #region IeRxProcessInbound Members

        /// <summary>
        /// Returns true on every path; callers learn about failures only through getErrorMessage
        /// and ErrorType.
        /// </summary>
        public virtual bool ProcessInboundMessage()
        {
            DbObjectContextCommand cmd = null;

            try
            {
                XmlElement responseElm = (XmlElement)m_oXmlInboundRequest.SelectSingleNode("//" + _FormularyResponseElementTag);
                // The child context is disposed when this block ends, so the per-element loads,
                // the PRVBRD save and the patient formulary load all share it.
                using (ObjectContext oc = ObjectContextFactory.CreateChildContext(m_erxOutbound.Context, this.GetType().ToString()))
                {
                    //#37122: Applying Condition for Null Node.
                    if (responseElm != null && responseElm.HasChildNodes)
                    {
                        string responseCode = responseElm.GetAttribute(_responseCodeAttributeTag);
                        // Example: responseCode "A" with three child elements gives true, so the
                        // first two elements are loaded as "AQ" and the last as "A"; with one
                        // child element the code stays "A".
                        bool isMultipleFormularyChange = (responseCode.Equals(_responseCode_A) && responseElm.ChildNodes.Count > 1);
                        if (isMultipleFormularyChange) { responseCode = _responseCode_AQ; }
                        foreach (XmlElement formularyElement in responseElm.ChildNodes)
						{
							// This loop processes one or more nodes for <FormularyUpdates><Full></Full> nodes,
							// multiple <FormularyUpdates><Incremental></Incremental> nodes, or only one node for
							// <FormularyUpdateProcessingCode>AQ</FormularyUpdateProcessingCode>
							
                            try
                            {
                                
                                // XmlElement.Equals is reference equality, so this matches the
                                // same node object that LastOrDefault returns from the child
                                // elements.
                                if (isMultipleFormularyChange && formularyElement.Equals(responseElm.ChildNodes.OfType<XmlElement>().LastOrDefault())) { responseCode = _responseCode_A; }
                                cmd = new DbObjectContextCommand("LoadeRxFormulary_V10 ");
								cmd.AddParameter("@XMLData", formularyElement.OuterXml);
                                cmd.AddParameter("@responseCode", responseCode);
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandTimeout = 3636;

                                const int maxAttempts = 4;
                                // Up to four executions with no delay between them; the command
                                // object is reused for every attempt on the same element.
                                for (int attempt = 0; attempt < maxAttempts; attempt++)
                                {
                                    try
                                    {
                                        oc.ExecuteNonQuery(cmd);
                                        break; // stop retrying on success
                                    }
                                    catch (Exception attemptError)
                                    {
                                        // On the fourth failed attempt, or on any error the mapper
                                        // does not treat as retryable, the exception goes to the
                                        // per-element catch below, which logs it and moves on to
                                        // the next element.
                                        if (attempt >= (maxAttempts - 1) || !RetryableSqlExceptionMapper.IsRetryableException(attemptError))
                                        {
                                            // Propagate the exception once retries are exhausted or
                                            // the error is not recognised as retryable.
                                            throw;
                                        }
                                    }
                                }
                            }
                            catch (Exception formularyE)
                            {
                                // don't stop the loop because of an error with one formulary update
                                Logging.LogError(_logger, string.Format("Failed to import formulary {0} into DB", formularyElement.OuterXml ), formularyE);
                                // Each failure overwrites the message, so only the last element's
                                // error is kept; ErrorType stays Ok for these failures.
                                m_sErrorMessage = string.Format("Error occurs in ProcessFormularyUpdate: {0}", formularyE.Message);
                            }
                            finally { cmd = null; }
                        }
                        // Reads the attribute again instead of the local responseCode, so a
                        // response that arrived as "A" never takes this branch, even when its
                        // elements were loaded as "AQ".
                        if (responseElm.GetAttribute(_responseCodeAttributeTag).Equals(_responseCode_AQ))
                        {
                            // Need to mark inbound as processed in Admin Console
                            string messageId = string.Empty;
                            // The message ID comes from previousRequestID if that attribute
                            // exists; otherwise it comes from Header/RelatesToMessageID.
                            if (responseElm.HasAttribute(_previousRequestIDAttributeTag))
                            {
                                messageId = responseElm.GetAttribute(_previousRequestIDAttributeTag);
                            }
                            else
                            {
                                // If the header element is absent, the InnerText access below
                                // throws, and the outer catch records a ProgramError.
                                XmlElement HeaderElement = (XmlElement)m_oXmlInboundRequest.SelectSingleNode("//" + _HeaderElementTag + "/" + _RelatesToMessageIDElementTag);
                                messageId = HeaderElement.InnerText.Trim();
                                // Writes the ID back onto the in-memory response element so that
                                // the attribute exists from this point on.
                                responseElm.SetAttribute(_previousRequestIDAttributeTag, messageId);
                            }
                            eRxPRVBRDOutboundFactory prvBrdOutboundFactory = new eRxPRVBRDOutboundFactory(oc);
                            eRxPRVBRDOutbound prvBrdOutbound = prvBrdOutboundFactory.CreateObject();
                            // The new PRVBRD record copies its clearinghouse and message type from
                            // the outbound record that this response answers.
                            prvBrdOutbound.PharmacyClearinghouseUid = m_erxOutbound.GetProperty<Guid>(_PharmacyClearinghouseUid);
                            prvBrdOutbound.eRxMessageTypeUid = m_erxOutbound.GetProperty<Guid>(_eRxMessageTypeUid);
                            prvBrdOutbound.MessageID = messageId;
                            XmlDocument xmlDoc = new XmlDocument();
                            try
                            {
                                xmlDoc.LoadXml(m_erxOutbound.GetProperty<string>(_MessageXML));
                                // The outbound message's root element is stamped with
                                // previousRequestID before the XML is stored on the new record.
                                xmlDoc.DocumentElement.SetAttribute(_previousRequestIDAttributeTag, messageId);
                                prvBrdOutbound.MessageXML = xmlDoc.OuterXml;
                                // Saves the new PRVBRD record through the child context; the
                                // per-element stored procedure calls run on this same context.
                                oc.SaveChanges();
                            }
                            finally { xmlDoc = null; }
                        }
                        else
                        {
                            try
                            {
                                // Patient formularies are refreshed only when the response is not
                                // "AQ"; a failure here is logged and set as the error message.
                                LoadPatientFormulary(oc);
                            }
                            catch (Exception patientFormularyE)
                            {
                                Logging.LogError(_logger, "Failed to update patient formulary.", patientFormularyE);
                                m_sErrorMessage = string.Format("Error occurs in ProcessFormularyUpdate: {0}", patientFormularyE.Message);
                            }
                        }
                    }
				}
            }
            
            catch (Exception e)
            {
                // could not process error correctly
                m_sErrorMessage = string.Format("Error occurs in ProcessFormularyUpdate: {0}", e.Message);
                // Only failures that escape the inner handlers, such as a null eRxOutbound or a
                // missing header, are classed as ProgramError.
                m_ErrorType = ProcessingErrorType.ProgramError;
            }

            if (m_erxInbound != null)
            {
                // The MessageXML column of the inbound record is reused to hold a status text, not
                // XML.
                if (string.IsNullOrEmpty(m_sErrorMessage)) { m_erxInbound.MessageXML = "All records processed successfully"; }
                else { m_erxInbound.MessageXML = m_sErrorMessage; }
                m_erxInbound.Processed = true;
                // Saved through the inbound record's own context, separately from the child
                // context used for the formulary loads.
                m_erxInbound.Context.SaveChanges(true, 3636, null, null);
            }

            return true;
        }

        /// <summary>
        /// Runs the parameterless LoadeRxPatientFormulary procedure with the same four-attempt
        /// retry rule; a new command is built for each attempt, and the final or non-retryable
        /// error is rethrown to the caller.
        /// </summary>
        public static void LoadPatientFormulary(ObjectContext objectContext)
        {
            const int maxAttempts = 4;
            for (int attempt = 0; attempt < maxAttempts; attempt++)
            {
                DbObjectContextCommand cmd = null;
                try
                {
                    cmd = new DbObjectContextCommand("LoadeRxPatientFormulary");
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 3636;
                    objectContext.ExecuteNonQuery(cmd);
                    break; // stop retrying on success
                }
                catch (Exception attemptError)
                {
                    // On the last attempt (index 3) or on a non-retryable error the exception
                    // propagates; otherwise the loop starts another attempt immediately.
                    if (attempt >= (maxAttempts - 1) || !RetryableSqlExceptionMapper.IsRetryableException(attemptError))
                    {
                        // Propagate the exception once retries are exhausted or
                        // the error is not recognised as retryable.
                        throw;
                    }
                    // otherwise retry
                }
                finally
                {
                    cmd = null;
                }
            }
        }

        /// <summary>
        /// Convenience overload that opens an object context for the given application component,
        /// runs the load, and disposes the context afterwards, even when the load throws.
        /// </summary>
        public static void LoadPatientFormulary(IDBContext dbContext, string applicationComponent)
        {
            using (var objectContext = dbContext.GetObjectContext(applicationComponent))
            {
                LoadPatientFormulary(objectContext);
            }
        }
        public string getErrorMessage()
        {
            return m_sErrorMessage;
        }
        public string getRequestType()
        {
            // The same request type is returned whatever the response contents are.
            return "PRVBRD";
        }
        public IEntityObject eRxOutbound
        {
            get { return m_erxOutbound; }
            set { m_erxOutbound = value; }
        }
        #endregion

        /// <summary>
        /// Walks the InnerException chain and compares exact runtime types, so subclasses of the
        /// requested type do not count as a match.
        /// </summary>
        public static bool IsExceptionOfType(Exception ex, Type type)
        {
            bool found = false;
            while (ex != null)
            {
                if (ex.GetType() == type)
                {
                    found = true;
                    break;
                }
                ex = ex.InnerException;
            }
            return found;
        }
        public static bool IsRetryableException(Exception ex)
        {
            if (IsExceptionOfType(ex, typeof(SqlException)))
            {
                // A SqlException anywhere in the chain plus the semaphore timeout text in the full
                // exception string counts as retryable; otherwise the mapper decides.
                if (ex.ToString().Contains("The semaphore timeout period has expired."))
                    return true;
            }
            return RetryableSqlExceptionMapper.IsRetryableException(ex);
        }

        #region IDisposable Members

        /// <summary>
        /// Only drops the references to the formatter and the inbound XML; the database contexts
        /// and entity records are left untouched.
        /// </summary>
        public void Dispose()
        {
            m_oFormat = null;
            m_oXmlInboundRequest = null;
        }

        #endregion
    }
}
