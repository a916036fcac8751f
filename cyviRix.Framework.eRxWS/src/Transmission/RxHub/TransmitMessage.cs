/*
 * Sends one outgoing message over HTTPS and retries retryable failures, then in a finally block
 * hands the exchange to the response parser and Utils.eRxWSMessage_Delete. The parser type comes
 * from the interface details. The target URL and credentials depend on the message function, and
 * the body comes from generatedMessage or from the stored message XML. Each attempt parses a
 * successful HTTP reply into a result code. The finally block wraps replies that are not raw
 * interchanges, passes them through the parser and records the outcome, even when an exception
 * ended the try.
 */
using System;
using System.Text;
using System.Xml;
using log4net;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxWS.Transmission.RxHub
{
    public class TransmitMessage : eRxWSTransmission<TransmitMessage>
    {
        public TransmitMessage()
        {
        }

        public override Boolean eRxWSTransmitMessage(
            IDBContext dbContext,
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessagesToSend p_oeRxWSMessagesToSend,
            string messageID,
            string requestDate,
            string generatedMessage,
            ILog logger)
        {
            // Starts as a failure, so an exception raised before any post is reported as
            // unsuccessful.
            Int32 iReturn = -1;
            String responseXML = string.Empty;
            String sMessageXML = string.Empty;
            // The parser is created before the try, so a failure here reaches the caller without
            // the cleanup in the finally block.
            IeRxWSResponseXML p_oeRxWSResponseXML = eRxWSInterface.CreateIeRxWSResponseXML(p_oInterfaceDetails.RxHubResponseXMLAQN);
            UTF8Encoding encoding = new UTF8Encoding();
            try
            {
                Int32 nDescriptionCode = 0;
                string sPostUrl = string.Empty;
                string sUsername = string.Empty;
                string sPassword = string.Empty;
                string sMessageFunction = Utils.MessageFunction(p_oeRxWSMessagesToSend);

                // Fills the URL, user name and password by reference, according to the message
                // function.
                p_oInterfaceDetails.MessageServiceURL(sMessageFunction, ref sPostUrl, ref sUsername, ref sPassword);

                // A non-empty generated message takes precedence over the XML stored on the
                // message record.
                if (!string.IsNullOrEmpty(generatedMessage))
                {
                    sMessageXML = generatedMessage;
                }
                else
                {
                    sMessageXML = p_oeRxWSMessagesToSend.MessageXML;
                }

                if (logger.IsDebugEnabled)
                {
                    logger.Debug("Posting message to RxHub with the following parameters:");
                    // The body is logged Base64-encoded, and the password is never logged.
                    logger.Debug(string.Format("Message: id = {0}, data = {1}", messageID, Utils.ToBase64(sMessageXML)));
                    logger.Debug(string.Format("PostUrl = {0}", sPostUrl));
                    logger.Debug(string.Format("HTTPUsername_Outgoing = {0}", sUsername));
                }

                const Int32 COMMUNICATION_RETRY_COUNT = 5;
                // Up to five posts. Each uses a new Https instance that is disposed before
                // Utils.Wait is called.
                for(Int32 i = 0; i < COMMUNICATION_RETRY_COUNT; i++)
                {
                    using (Https https = new Https())
                    {
                        iReturn = https.PostMessageWithURLEncoded(
                            p_oInterfaceDetails.UsageIndicator,
                            messageID,
                            requestDate,
                            sMessageXML,
                            sPostUrl,
                            encoding,
                            sUsername,
                            sPassword);
                        responseXML = https.getResponse();
                        string osDescription = string.Empty;
                        // A post result of 0 means the HTTP exchange worked. Only then is the body
                        // parsed, and the parser's code replaces iReturn; otherwise the raw
                        // response becomes the description.
                        if (0 == iReturn)
                        {
                            iReturn = p_oeRxWSResponseXML.Message(p_oInterfaceDetails, responseXML, out nDescriptionCode, out osDescription, logger);
                        }
                        else
                        {
                            osDescription = responseXML;
                        }
                        // ErrorMessage is overwritten on each attempt, so it always reflects the
                        // last one.
                        ErrorMessage = osDescription;
                        // Stops on success, or when ErrorWithRetry rules out a retry for this code
                        // and description code. nDescriptionCode is declared outside the loop, so
                        // after an HTTP failure it still holds the last parsed value, or 0 if
                        // none.
                        if (eRxWSError.Success(iReturn) || !eRxWSError.ErrorWithRetry(iReturn, nDescriptionCode))
                        {
                            break;
                        }
                        if (!https.IsRetryableException())
                        {
                            break; // not a retryable exceptions
                        }
                    }
                    // Runs after every attempt that did not break, including the fifth. A false
                    // result ends the retries early.
                    if(!Utils.Wait(dbContext, i, GetType().ToString()))
                    {
                        break; // do not wait anymore
                    }
                }
                if (logger.IsDebugEnabled)
                {
                    logger.Debug(string.Format("Message Id = {0}, response = {1}", messageID, Utils.ToBase64(responseXML)));
                }
            }
            catch (XmlException xmlEx)
            {
                //Must have this because the database expects a stored procedure parameter and this object must be populated in the exception or database sql will not execute the update with a not null constraint error
                p_oeRxWSResponseXML.MessageID = p_oeRxWSMessagesToSend.MessageID;
                // The false return value is fixed before the finally block runs, so the cleanup
                // cannot turn it into success. Setting iReturn to -1 makes the stored outcome a
                // failure.
                iReturn = -1;
                ErrorMessage = string.Format("Error parsing response during transmitting message. {0}", cyviRix.Framework.Exceptions.ErrorMessage.FullExceptionAndStack(xmlEx));
                Logging.LogException(logger, "eRxWSTransmitMessage error:\r\n", xmlEx);
                return false;
            }
            catch(Exception ex)
            {
                p_oeRxWSResponseXML.MessageID = p_oeRxWSMessagesToSend.MessageID;
                iReturn = -1;
                ErrorMessage = string.Format("Unexpected error occured during transmitting message. {0}", cyviRix.Framework.Exceptions.ErrorMessage.FullExceptionAndStack(ex));
                Logging.LogException(logger, "eRxWSTransmitMessage error:\r\n", ex);
                return false;
            }
            finally
            {
                try
                {
                    // An empty reply falls back to the error text so that something is stored. Raw
                    // X12 (ISA) or EDIFACT (UNA) interchanges and <nak replies are kept as they
                    // are, and anything else is wrapped together with the result code.
                    if (string.IsNullOrEmpty(responseXML))
                    {
                        responseXML = ErrorMessage;
                    }
                    if (!(responseXML.StartsWith("ISA") || responseXML.StartsWith("UNA") || responseXML.StartsWith("<nak")))
                    {
                        responseXML = Utils.CreateHttpResponseXML(iReturn, responseXML);
                    }

                    // The parser's Response result replaces responseXML. That value, the parser's
                    // MessageID and the success flag then go to eRxWSMessage_Delete.
                    responseXML = p_oeRxWSResponseXML.Response(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, sMessageXML, responseXML, logger);

                    Utils.eRxWSMessage_Delete(dbContext, p_oeRxWSMessagesToSend, p_oeRxWSResponseXML.MessageID, responseXML, eRxWSError.Success(iReturn), logger);
                }
                catch (Exception ex2)
                {
                    // A cleanup failure is logged rather than thrown. On the normal path it forces
                    // the final return to false.
                    iReturn = -1;
                    ErrorMessage = string.Format("Unexpected error occured during transmitting message cleanup. {0}", cyviRix.Framework.Exceptions.ErrorMessage.FullExceptionAndStack(ex2));
                    Logging.LogException(logger, "eRxWSTransmitMessage error:\r\n", ex2);
                }
                encoding = null;
                p_oeRxWSResponseXML = null;
            }


            return eRxWSError.Success(iReturn);
        }
    }
}
