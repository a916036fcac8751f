/*
 * Sends one queued eRxWS message to SureScripts over HTTPS and records the outcome.
 * eRxWSTransmitMessage resolves the URL and login for the message's function, posts the message
 * XML and parses a successful HTTP reply through the configured response parser. Retryable
 * failures are tried again, with waits between tries. On every path the finally block stores the
 * response and calls Utils.eRxWSMessage_Delete with a success flag, and the final code becomes the
 * bool result.
 */
using System;
using System.Text;

using cyviRix.Framework.Exceptions;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.eRxWS.Transmission;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    /// <summary>
    /// Transmits eRxWS messages to SureScripts.
    /// </summary>
    public class TransmitMessage : eRxWSTransmission<TransmitMessage>
    {
        public TransmitMessage()
        {
        }

        /// <summary>
        /// function to create and send message to SureScripts
        /// </summary>
        /// <param name="p_oObjectContext"></param>
        /// <param name="p_strServiceType"></param>
        /// <param name="p_strVersionNumber"></param>
        /// <param name="p_strMessageContent"></param>
        /// <returns></returns>
        public override bool eRxWSTransmitMessage(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessagesToSend p_oeRxWSMessagesToSend,
            string messageID, string requestDate, string generatedMessage, log4net.ILog logger)
        {
            int iRespondCode = -1;
            string responseXML = string.Empty;
            // ResponseXMLAQN names the parser class; the parser both interprets replies and writes
            // the stored response in the finally block.
            IeRxWSResponseXML m_oResponseXML = eRxWSInterface.CreateIeRxWSResponseXML(p_oInterfaceDetails.ResponseXMLAQN);

            //Create the encoding object. this encoding help converting the text to Byte class.
            System.Text.Encoding encoding = new System.Text.UTF8Encoding(false);

            int RespondLength = 0;

            try
            {
                string wsURL = string.Empty;
                string userName = string.Empty;
                string password = string.Empty;

                string sMessageFunction = Utils.MessageFunction(p_oeRxWSMessagesToSend);
                // The URL, user name and password are filled by reference, based on the message
                // function derived from the queued message.
                p_oInterfaceDetails.MessageServiceURL(sMessageFunction, ref wsURL, ref userName, ref password);

                // The password is left out of the debug output.
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("Posting message to SureScripts with the following parameters:");
                    logger.Debug("p_oeRxWSMessagesToSend.MessageXML = " + p_oeRxWSMessagesToSend.MessageXML);
                    logger.Debug("p_oInterfaceDetails.PostUrl = " + wsURL);
                    logger.Debug("p_oInterfaceDetails.HTTPUsername_Outgoing = " + userName);
                }

                // retry mechanism
                for (int retry = 0; retry < Utils.MaxRetryCount; retry++)
                {
                    // A new Https object is created for each attempt and disposed before any wait.
                    using (Https https = new Https())
                    {
                        //transmit the message and get response
                        iRespondCode = https.PostMessageWithBase64EncodedLogin(
                            p_oeRxWSMessagesToSend.MessageXML,
                            wsURL, encoding, userName, password);

                        responseXML = https.getResponse();
                        String resultMessage = string.Empty;
                        // Only an HTTP-level success is parsed. The parser's code then replaces
                        // the transport code, so a delivered message can still fail on its
                        // content. Otherwise the raw reply becomes the error text.
                        if (iRespondCode == (int)eRxWSError.Code.Success)
                        {
                            // parse the response
                            iRespondCode = m_oResponseXML.Message(p_oInterfaceDetails, responseXML, out RespondLength, out resultMessage, logger);
                        }
                        else
                        {
                            resultMessage = responseXML;
                        }

                        // Overwritten on each attempt, so after retries it holds the text from the
                        // last attempt.
                        ErrorMessage = resultMessage;

                        // retryable
                        if (eRxWSError.Success(iRespondCode) || !eRxWSError.ErrorWithRetry(iRespondCode) || !https.IsRetryableException())
                        {
                            // Stops on success, on a code that eRxWSError.ErrorWithRetry does not
                            // class as retryable, or when the Https object reports its failure as
                            // not retryable. Only when all three allow it does the loop wait and
                            // try again.
                            break;
                        }
                    }

                    // Attempt to wait some seconds before the next retry. If we cannot wait,
                    // more than the allowed number of retries has been done and we stop.
                    if (!Utils.Wait(dbContext, retry, this.GetType().ToString()))
                    {
                        // When Utils.Wait returns false, the loop ends with the last code and
                        // error text in place.
                        break;
                    }
                }

                if (logger.IsDebugEnabled)
                {
                    logger.Debug(string.Format("Message Id = {0}, response = {1}", messageID, responseXML));
                }
            }
            catch (System.Xml.XmlException _oXmlException)
            {
                // Setting MessageID lets the finally block record the response against the queued
                // message even though handling the reply did not finish.
                m_oResponseXML.MessageID = p_oeRxWSMessagesToSend.MessageID;
                iRespondCode = (int)eRxWSError.Code.Error;
                ErrorMessage = string.Format("Error parsing response during transmitting message. {0}", cyviRix.Framework.Exceptions.ErrorMessage.FullExceptionAndStack(_oXmlException));
                Logging.LogException(logger, "eRxWSTransmitMessage error:\r\n", _oXmlException);
                return false;
            }

            catch (System.Exception _oException)
            {
                // Any other failure gets the same treatment with a different message; the more
                // specific XmlException handler must stay above this one.
                m_oResponseXML.MessageID = p_oeRxWSMessagesToSend.MessageID;
                iRespondCode = (int)eRxWSError.Code.Error;
                ErrorMessage = string.Format("Unexpected error occured during transmitting message. {0}", cyviRix.Framework.Exceptions.ErrorMessage.FullExceptionAndStack(_oException));
                Logging.LogException(logger, "eRxWSTransmitMessage error:\r\n", _oException);
                return false;
            }
            finally
            {
                try
                {
                    // With no reply text, the error message is stored as the response.
                    if (string.IsNullOrEmpty(responseXML))
                    {
                        responseXML = ErrorMessage;
                    }
                    responseXML = m_oResponseXML.Response(dbContext, p_oInterfaceDetails,
                        p_oeRxWSMessagesToSend, generatedMessage, responseXML, logger);

                    // Runs even after the catch blocks return false, so the queued message is
                    // handled on every path; the success flag passed here is computed from
                    // iRespondCode.
                    Utils.eRxWSMessage_Delete(dbContext, p_oeRxWSMessagesToSend,
                        m_oResponseXML.MessageID, responseXML, eRxWSError.Success(iRespondCode), logger);
                }
                catch (System.Exception _oException)
                {
                    // A failure while storing the response or handling the queued message turns an
                    // otherwise successful send into a false result, because iRespondCode is read
                    // after the finally block.
                    iRespondCode = (int)eRxWSError.Code.Error;
                    ErrorMessage = string.Format("Unexpected error occured during transmitting message cleanup. {0}", cyviRix.Framework.Exceptions.ErrorMessage.FullExceptionAndStack(_oException));
                    Logging.LogException(logger, "eRxWSTransmitMessage error:\r\n", _oException);
                }

                //Release the references
                encoding = null;
                m_oResponseXML = null;
            }

            return eRxWSError.Success(iRespondCode);

        } //eRxWSTransmitMessage
    }

}
