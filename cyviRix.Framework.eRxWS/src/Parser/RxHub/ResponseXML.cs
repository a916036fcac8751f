/*
 * Routes RxHub reply handling to the inbound processors. Message decodes a received reply into a
 * status and a description. The three Response overloads build reply text: one for a general
 * outgoing message, one for a benefit message and one for a medication history message. Each call
 * creates its own processor, so nothing carries over between calls. Every method catches any
 * exception and logs it. It then returns a fixed fallback instead of throwing: -1 for Message, and
 * the unchanged response text for each Response overload.
 */
using System;
using Neo;
using Neo.Core;
using log4net;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    /// <summary>
    /// The class keeps no fields, so one instance can serve repeated calls without any state from
    /// an earlier call.
    /// </summary>
    public class ResponseXML : eRxWSResponseXML<ResponseXML>
    {
        # region Constructors
        
        public ResponseXML() { }
        
        # endregion

        # region Public Methods
        
        /// <summary>
        /// Any exception from decoding is logged and shows up as -1; the description out values
        /// stay at 0 and empty.
        /// </summary>
        public override int Message(IeRxWSInterfaceDetails p_oInterfaceDetails, string p_sMessageXML, out int p_onDescriptionCode, out string p_osDescription, ILog logger)
        {
            var status = 0;
            p_onDescriptionCode = 0;
            p_osDescription = string.Empty;

            var messageProcessor = new ProcessInbound_RxHub();
            try
            {
                // On success the processor's status is passed through as it is. The description
                // code and text are whatever the processor writes to them.
                status = messageProcessor.decodeResponse(p_oInterfaceDetails, p_sMessageXML, out p_onDescriptionCode, out p_osDescription, logger);
            }
            catch (Exception exception)
            {
                status = -1;
                Logging.LogException(logger, "ResponseXML error: {0}\n", exception);
            }
            finally
            {
                // Clearing the local reference does not change the returned status.
                messageProcessor = null;
            }
            return status;
        }

        // return a new response if original response needs to be converted, otherwise return original response

        public override string Response(IDBContext context, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string messageToSend, string response, ILog logger)
        {
            string p_sMessageXML;

            // This overload uses the same processor type as Message. The object context it needs
            // is opened here from the database context, requested under this class's full type
            // name.
            var messageProcessr = new ProcessInbound_RxHub();
            try
            {
                // The object context lives only for this generation call and is disposed before
                // returning.
                using (ObjectContext oContext = context.GetObjectContext(GetType().ToString()))
                {
                    p_sMessageXML = messageProcessr.generateResponse(oContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, messageToSend, response, logger);
                }
            }
            catch(Exception ex)
            {
                // Falling back to the received response means a failed conversion passes the reply
                // on exactly as it arrived. That is the same result as when no conversion is
                // needed.
                p_sMessageXML = response;
                Logging.LogException(logger, GetType().ToString(), ex);
            }
            finally
            {
                messageProcessr = null;
            }
            return p_sMessageXML;
        }

        /// <summary>
        /// Benefit and medication history replies use the V20 processor and get the database
        /// context directly, not an object context.
        /// </summary>
        public override string Response(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSRXBenefitMessageToSend p_oeRxWSMessagesToSend, string messageToSend, string response, ILog logger)
        {
            string p_sMessageXML;

            ProcessInboundV20_RxHub messageProcessr = new ProcessInboundV20_RxHub();
            try
            {
                    // Here the database context goes straight to the V20 processor, and no object
                    // context is opened or disposed in this method.
                    p_sMessageXML = messageProcessr.generateResponse(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, messageToSend, response, logger);
            }
            catch(Exception ex)
            {
                p_sMessageXML = response;
                Logging.LogException(logger, GetType().ToString(), ex);
            }
            finally
            {
                messageProcessr = null;
            }
            return p_sMessageXML;
        }

        /// <summary>
        /// Medication history replies follow the benefit overload step for step. They use the V20
        /// processor and the raw database context, and return the received response unchanged if
        /// generation throws.
        /// </summary>
        public override string Response(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSlanleRiationHistoryMessageToSend p_oeRxWSMessagesToSend, string messageToSend, string response, ILog logger)
        {
            string p_sMessageXML;
            
            var messageProcessr = new ProcessInboundV20_RxHub();
            try
            {
                p_sMessageXML = messageProcessr.generateResponse(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, messageToSend, response, logger);
            }
            catch(Exception ex)
            {
                p_sMessageXML = response;
                Logging.LogException(logger, GetType().ToString(), ex);
            }
            finally
            {
                messageProcessr = null;
            }
            return p_sMessageXML;
        }

        #endregion
    }
}
