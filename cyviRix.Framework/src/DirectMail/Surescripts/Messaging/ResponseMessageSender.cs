/*
 * Queues a Net2Net reply for sending. It looks up the transmission configuration named by the
 * message and serializes the N2N message. It wraps the result as version 1 release 4. It then
 * creates an unprocessed TransmissionOutbound record holding the wrapped text and the response
 * message's own XML. No transmission happens in this class.
 */
using Neo.Core;
using FrameworkBO.Util.DirectMail;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using System;
using Surescripts.Net2Net;
using cyviRix.Framework.DirectMail.Surescripts.Messaging.MessageWrapper;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public class ResponseMessageSender
    {
        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        public void Send(ObjectContext objectContext, DirectMailMessage directMailMessage, N2NMessageType n2NMessage)
        {
            TransmissionConfiguration tc = new TransmissionConfigurationFactory(objectContext).FindObject(directMailMessage.Identifier.TransmissionConfigurationUid);
            // A missing configuration, or one with no transmission type, throws
            // InvalidOperationException before anything is created.
            if (tc == null || tc.TransmissionType == null)
                throw new InvalidOperationException("Unable to find TransmissionConfiguration " + directMailMessage.Identifier.TransmissionConfigurationUid);

            string wrappedMessage = CreateWrapper(objectContext, directMailMessage, DirectMessageGeneratorV1R4.SerializeN2NMessage(n2NMessage));
            CreateTransmissionOutbound(objectContext, tc, wrappedMessage, directMailMessage);
        }

        private string CreateWrapper(ObjectContext objectContext, DirectMailMessage directMailMessage, string n2NMessage)
        {
            return new OutboundMessageWrapper(objectContext, directMailMessage, 1, 4).Wrap(n2NMessage);
        }

        private void CreateTransmissionOutbound(ObjectContext objectContext, TransmissionConfiguration tc, string wrappedMessage, DirectMailMessage directMailMessage)
        {
            TransmissionOutboundFactory outboundFactory = new TransmissionOutboundFactory(objectContext);
            // The outbound record takes the Uid already assigned in the message's identifier.
            TransmissionOutbound outboundMessage = outboundFactory.CreateObject(directMailMessage.Identifier.TransmissionOutboundUid);
            traceDirectMessage.TraceInformation("Send Message - Create TransmissionOutbound {0}", outboundMessage.TransmissionOutboundUid);

            outboundMessage.TransmissionType = tc.TransmissionType;
            // The record starts Unprocessed with zero attempts, and the next attempt is set one
            // day after the enqueue time.
            outboundMessage.Status = TransmissionOutbound.Statuss.Unprocessed;
            outboundMessage.EnqueuedTimestamp = DateTime.Now;
            outboundMessage.NextSendAttempt = DateTime.Now.AddDays(1);
            outboundMessage.NumberOfTransmissionAttempts = 0;
            outboundMessage.RawMessage = wrappedMessage;
            // The response DirectMailMessage itself is kept as XML text alongside the raw message.
            outboundMessage.TransmissionControlXML = ConvertMessageToXml(directMailMessage);
        }

        private string ConvertMessageToXml(DirectMailMessage dmm)
        {
            var xmlElement = DirectMailMessage.ToXmlElement(dmm);
            return xmlElement.ToString();
        }
    } 
}
