/*
 * Loads formulary data from an inbound XML response into the database through stored procedures,
 * as one inbound eRx message handler. The constructor parses the response text once.
 * ProcessInboundMessage then unzips it into a list of formulary elements and sends each to a load
 * procedure, retrying retryable errors, or runs a patient formulary procedure when the list is
 * null or empty. All database work in one call shares a single object context, which is saved at
 * the end if it has changes. Failures inside ProcessInboundMessage are recorded in the error type
 * and message fields rather than thrown, and Dispose clears the references the instance holds.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using cyviRix.Framework;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.eRx;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Linq;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Interfaces;
using ApplicationServer.Interfaces;
using cyviRix.FrameworkBO.ExceptionLogging;
using Neo.Database;
using Neo.Core;
using System.Data;
using cyviRix.Framework.Util;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace cyviRix.Framework.eRxCorepoint
{
    public class ProcessFormularyUpdate_V3R0 : IeRxProcessInbound, IDisposable
    {
        /// <summary>
        /// Supplies the object context for each ProcessInboundMessage call; once Dispose sets it to
        /// null, a later call throws inside the outer try and is recorded as an Unknown error.
        /// </summary>
        protected IDBContext _dbContext = null;
        protected XElement _formularyResponseElement = null;
        protected IEntityObject m_erxOutbound = null;
        protected string m_sErrorMessage;
        protected ProcessingErrorType m_ErrorType;
        protected formatting m_oFormat;

        public ProcessFormularyUpdate_V3R0(IDBContext dbContext, string response)
        {
            _dbContext = dbContext;
            // Parsing happens here, so malformed response text throws from the constructor,
            // outside the error handling of ProcessInboundMessage.
            _formularyResponseElement = XElement.Parse(response);
            m_sErrorMessage = string.Empty;
            m_ErrorType = ProcessingErrorType.None;
            m_oFormat = new formatting();
        }

        #region IeRxProcessInbound Members

        /// <summary>
        /// Starts as None and is only ever set to Unknown; nothing resets it, so a failure from an
        /// earlier call stays visible on the same instance.
        /// </summary>
        public ProcessingErrorType ErrorType
        {
            get { return m_ErrorType; }
        }

        public bool ProcessInboundMessage()
        {
            try
            {
                log4net.ILog _eRxLogger = eRxCorepointUtil.Logger;
                // The context is disposed when this block ends, after the optional SaveChanges at
                // its end, so every command below must run inside it.
                using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString(), true, null))
                {
                    List<XElement> _formularyElementList = null;
                    try
                    {
                        // The returned list chooses the branch: a non-empty list loads each
                        // element, and a null or empty list runs the patient formulary procedure
                        // instead.
                        _formularyElementList = eRxCorepointUtil.Unzip(_formularyResponseElement, String.Empty, true);
                        if (_formularyElementList != null && _formularyElementList.Count() > 0)
                        {
                            //Wait to set the formulary is active to the last one
                            //Make all others inactive even if it is an update
                            string isActiveFormulary = XUtil.GetAttributeValue<string>(_formularyResponseElement, "responseCode", "A");//keep it as is active
                            // The Count check is always true here, since the enclosing branch
                            // already requires a non-empty list.
                            bool activateAnyWay = isActiveFormulary.Equals("A") && _formularyElementList.Count() > 0;
                            // The rewrite applies only when the response code is "A" or the
                            // attribute is absent. For three elements with code "A", the sequence
                            // sent is "AQ", "AQ", "A". With any other code, every element is sent
                            // with that code unchanged.
                            if (activateAnyWay)
                                isActiveFormulary = "AQ";
                            foreach (var _formularyelement in _formularyElementList)
                            {

                                // The last element takes the response's original code "A"; every
                                // earlier element is loaded as "AQ", so only the final formulary
                                // in the list is marked active.
                                if (activateAnyWay && _formularyelement.Equals(_formularyElementList.LastOrDefault()))
                                    isActiveFormulary = "A";
                                DbObjectContextCommand command = null;
                                try
                                {
                                    command = new DbObjectContextCommand("LoadeRxFormulary_V10 ");
                                    command.AddParameter("@XMLData", _formularyelement.ToString());
                                    command.AddParameter("@responseCode", isActiveFormulary);
                                    command.CommandType = CommandType.StoredProcedure;
                                    command.CommandTimeout = 3636;
                                    int retryCount;
                                    // Up to four attempts: attempts 0 to 2 swallow a retryable
                                    // exception and loop again, attempt 3 or any non-retryable
                                    // exception rethrows to the per-element catch.
                                    for (retryCount = 0; retryCount < 4; retryCount++)
                                    {
                                        try
                                        {
                                            objectContext.ExecuteNonQuery(command);
                                            // Leaving the loop on the first success keeps a
                                            // completed load from being executed again.
                                            break;
                                        }
                                        catch (Exception ex)
                                        {
                                            // Retry the exception if we have retry count and the exception is retriable one.
                                            if (retryCount >= 3 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                                                throw;
                                        }
                                    }                                    
                                }
                                catch (Exception ex)
                                {
                                    // A failed element is logged and skipped, so the remaining
                                    // formularies are still loaded and the method continues.
                                    Logging.LogError(_eRxLogger, string.Format("Failed to import formulary {0} into DB", _formularyelement.ToString()), ex);
                                    // Each failed element is logged separately, but this message
                                    // is overwritten, so after several failures it holds only the
                                    // last one.
                                    this.m_sErrorMessage = string.Format("Error occurs in ProcessFormularyUpdate: {0}", ex.Message);
                                    this.m_ErrorType = ProcessingErrorType.Unknown;
                                }
                                finally
                                {
                                    command = null;
                                }
                            }
                        }
                        else
                        {
                            // Runs once, with no parameters and without the retry loop used for
                            // formulary elements.
                            DbObjectContextCommand command = null;
                            try
                            {
                                command = new DbObjectContextCommand("LoadeRxPatientFormulary");
                                command.Timeout = 3636;
                                command.CommandType = CommandType.StoredProcedure;
                                objectContext.ExecuteNonQuery(command);
                            }
                            catch (Exception ex)
                            {
                                Logging.LogError(_eRxLogger, "Failed to update patient formulary.", ex);
                                this.m_sErrorMessage = string.Format("Error occurs in ProcessFormularyUpdate: {0}", ex.Message);
                                this.m_ErrorType = ProcessingErrorType.Unknown;
                            }
                            finally
                            {
                                command = null;
                            }

                        }
                    }
                    finally
                    {
                        _formularyElementList = null;
                    }

                    // Per-element failures were already caught, so this save still runs after some
                    // elements failed. An exception thrown here goes to the outer catch.
                    if (objectContext.HasChanges)
                    {
                        objectContext.SaveChanges(true, 3636);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are recorded in ErrorType and getErrorMessage rather than thrown; callers
                // must check those because the method still returns true.
                this.m_sErrorMessage = string.Format("Error occurs in ProcessFormularyUpdate: {0}", ex.Message);
                this.m_ErrorType = ProcessingErrorType.Unknown;
            }
            // Always true, including after a caught failure.
            return true;
        }

        /// <summary>
        /// Returns an empty string until a failure sets it, then the most recent failure's message.
        /// </summary>
        public string getErrorMessage()
        {
            return this.m_sErrorMessage;
        }

        /// <summary>
        /// Returns a constant request code that does not depend on the message content.
        /// </summary>
        public string getRequestType()
        {
            return "PRVBRD";
        }
        public IEntityObject eRxOutbound
        {
            get { return m_erxOutbound; }
            set { m_erxOutbound = value; }
        }
        /// <summary>
        /// Only drops references: the database context is not disposed here, so its ownership stays
        /// with the caller, and eRxOutbound keeps its value.
        /// </summary>
        public void Dispose()
        {
            _formularyResponseElement = null;
            m_oFormat = null;
            _dbContext = null;
        }
        #endregion
    }
}
