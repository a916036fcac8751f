/*
 * Builds and queues acknowledgement replies to a received DirectMailMessage. Each Send method
 * creates a new response DirectMailMessage addressed to the given Direct address, using the
 * original's transmission configuration, and traces it. It then builds an N2N message, version
 * CIv1 release 4, with an acknowledgement header and an Error, Verify or Status body. Both are
 * handed to ResponseMessageSender. The ObjectContext given to the constructor is shared by
 * response creation and sending.
 */
using cyviRix.Framework.DirectMail.Surescripts.Builder;
using cyviRix.Framework.Util;
using Neo.Core;
using FrameworkBO.Util.DirectMail;
using Surescripts.Net2Net;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public class ResponseMessageGenerator
    {
        /// <summary>
        /// The same context creates the response message and the outbound transmission record that
        /// queues it.
        /// </summary>
        private readonly ObjectContext objectContext;
        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        public ResponseMessageGenerator(ObjectContext objectContex)
        {
            this.objectContext = objectContex;
        }
        
        public void SendError(DirectMailMessage directMailMessage, string sentToDirectAddress, ResponseStatus.ErrorResponseStatus responseStatus)
        {
            // The reply reuses the incoming message's TransmissionConfigurationUid, so
            // ResponseMessageSender resolves that same configuration when queuing it.
            DirectMailMessage directMail = new DirectMailMessageCreator().CreateForResponse(objectContext, directMailMessage.Identifier.TransmissionConfigurationUid, directMailMessage, sentToDirectAddress);
            traceDirectMessage.TraceInformation("Create ERROR Message for {0} code {1} description {2}", sentToDirectAddress, responseStatus.Code, responseStatus.Description);
            // The header comes from the new response message, not from the incoming one.
            N2NMessageType messageToSend = CreateErrorMessage(directMail, responseStatus);
            new ResponseMessageSender().Send(objectContext, directMail, messageToSend);
        }

        public void SendVerify(DirectMailMessage directMailMessage, string sentToDirectAddress, ResponseStatus.VerifyResponseStatus responseStatus)
        {
            DirectMailMessage directMail = new DirectMailMessageCreator().CreateForResponse(objectContext, directMailMessage.Identifier.TransmissionConfigurationUid, directMailMessage, sentToDirectAddress);
            // Unlike the error and status traces, this trace records only the address, not the
            // code or description.
            traceDirectMessage.TraceInformation("Create VERIFY Message for {0}", sentToDirectAddress);
            N2NMessageType messageToSend = CreateVerifyMessage(directMail, responseStatus);
            new ResponseMessageSender().Send(objectContext, directMail, messageToSend);
        }

        public void SendStatus(DirectMailMessage directMailMessage, string sentToDirectAddress, ResponseStatus.StatusResponseStatus responseStatus)
        {
            DirectMailMessage directMail = new DirectMailMessageCreator().CreateForResponse(objectContext, directMailMessage.Identifier.TransmissionConfigurationUid, directMailMessage, sentToDirectAddress);
            traceDirectMessage.TraceInformation("Create STATUS Message for {0} code {1} description {2}", sentToDirectAddress, responseStatus.Code, responseStatus.Description);
            N2NMessageType messageToSend = CreateStatusMessage(directMail, responseStatus);
            new ResponseMessageSender().Send(objectContext, directMail, messageToSend);
        }

        private N2NMessageType CreateVerifyMessage(DirectMailMessage directMailMessage, ResponseStatus.VerifyResponseStatus verifyResponseStatus)
        {
            // This version and release match the 1 and 4 that ResponseMessageSender passes to
            // OutboundMessageWrapper; change them together.
            N2NMessageType message = new N2NMessageType
            {
                version = "CIv1",
                release = "4",
                Header = CreateMessageHeaderForAcknowledgment(directMailMessage),
                Body = CreateMessageBodyForVerify(verifyResponseStatus),
            };

            return message;
        }

        private N2NMessageType CreateErrorMessage(DirectMailMessage directMailMessage, ResponseStatus.ErrorResponseStatus errorResponseStatus)
        {
            // Identical to the verify and status builds except for the body.
            N2NMessageType message = new N2NMessageType
            {
                version = "CIv1",
                release = "4",
                Header = CreateMessageHeaderForAcknowledgment(directMailMessage),
                Body = CreateMessageBodyForError(errorResponseStatus),
            };

            return message;
        }

        private N2NMessageType CreateStatusMessage(DirectMailMessage directMailMessage, ResponseStatus.StatusResponseStatus responseStatus)
        {
            N2NMessageType message = new N2NMessageType
            {
                version = "CIv1",
                release = "4",
                Header = CreateMessageHeaderForAcknowledgment(directMailMessage),
                Body = CreateMessageBodyForStatus(responseStatus),
            };

            return message;
        }

        /// <summary>
        /// All three reply types share this acknowledgement header, built from the response
        /// message.
        /// </summary>
        private N2NHeaderType CreateMessageHeaderForAcknowledgment(DirectMailMessage directMailMessage)
        {
            return new Net2NetMessageHeaderBuilder().BuildHeaderForAcknowledgment(directMailMessage);
        }

        /// <summary>
        /// Each body type has its own builder, created for each call, so no state carries over
        /// between replies.
        /// </summary>
        private N2NBodyType CreateMessageBodyForVerify(ResponseStatus.VerifyResponseStatus verifyResponseStatus)
        {
            Net2NetVerifyMessageBodyBuilder builder = new Net2NetVerifyMessageBodyBuilder();
            return builder.BuildBody(verifyResponseStatus);
        }

        private N2NBodyType CreateMessageBodyForError(ResponseStatus.ErrorResponseStatus errorResponseStatus)
        {
            Net2NetErrorMessageBodyBuilder builder = new Net2NetErrorMessageBodyBuilder();
            return builder.BuildBody(errorResponseStatus);
        }

        private N2NBodyType CreateMessageBodyForStatus(ResponseStatus.StatusResponseStatus responseStatus)
        {
            Net2NetStatusMessageBodyBuilder builder = new Net2NetStatusMessageBodyBuilder();
            return builder.BuildBody(responseStatus);
        }
    }
}
