/*
 * Delivers an extracted clinical Direct message. It builds a destination set from the recipients'
 * routing ids, hands the message to the injected router, and then marks each still-open recipient
 * as delivered or as failed with response code "601". Deliver is the entry point, and it ends in
 * either MessageRouted or MessageNotRouted. Both of these skip recipients that are already
 * acknowledged or already carry a response code, so a code set earlier is kept. Both then send
 * acknowledgments for the whole message, so each outcome of Deliver ends with one acknowledgment
 * pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FrameworkBO.Util;
using FrameworkBO.Util.DirectMail;
using cyviRix.Framework.DirectMail.Delivery;
using cyviRix.Framework.DirectMail.Surescripts.Messaging;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.DirectMail.Surescripts
{
    public class ClinicalMessageDelivery : IDirectMessageDelivery
    {
        /// <summary>
        /// Deliver reads RoutingFailureReason from this same instance right after Route returns
        /// false, so the reason must describe the call just made.
        /// </summary>
        private readonly IRouteDirectMessage routeDirectMessage;

        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        public ClinicalMessageDelivery(IRouteDirectMessage routeDirectMessage)
        {
            this.routeDirectMessage = routeDirectMessage;
        }

        public void Deliver(ObjectContext objectContext, TransmissionData transmissionData, DirectMailMessage directMailMessage)
        {
            var destinations = CreateMessageRoutingDestinations(objectContext, directMailMessage);
            // An empty destination set, for example when every recipient is acknowledged or has
            // Guid.Empty as its routing id, is treated as a failure for all open recipients, and
            // Route is never called.
            if (destinations == null || destinations.DestinationCount() == 0)
            {
                traceDirectMessage.TraceError("Unable to find Direct Address or destination.");
                MessageNotRouted(objectContext, directMailMessage, "Unable to find Direct Address or destination.");
                return;
            }

            // Route gets the whole message plus only the destinations built from non-empty routing
            // ids, and its boolean decides which recipient-marking path runs.
            bool routingSucceeded = routeDirectMessage.Route(objectContext, directMailMessage, destinations);
            if (routingSucceeded)
            {
                MessageRouted(objectContext, directMailMessage);
            }
            else
            {
                MessageNotRouted(objectContext, directMailMessage, routeDirectMessage.RoutingFailureReason);
            }
        }

        private void MessageRouted(ObjectContext objectContext, DirectMailMessage directMailMessage)
        {
            foreach (DirectMailMessage.RecipientData recipient in directMailMessage.Recipients)
            {
                if (recipient.Acknowledged || !string.IsNullOrEmpty(recipient.ResponseCode))
                {
                    continue;
                }

                // Routing succeeded overall, but a recipient with no routing id was left out of
                // the destination list, so it still gets the failure code "601".
                if (recipient.MessageRoutingUid == Guid.Empty)
                {
                    traceDirectMessage.TraceError($"Unable to route message to {recipient.DirectAddress} reason: Unable to find Direct Address or destination.");
                    recipient.ResponseCode = "601";
                    recipient.ResponseDescription = "Unable to find Direct Address or destination.";
                    continue;
                }

                traceDirectMessage.TraceInformation("Message has been delivered to {0}", recipient.DirectAddress);
                recipient.Delivered = true;
            }

            var acknowledgment = new Acknowledgment();
            acknowledgment.SendAcknowledgments(objectContext, directMailMessage);
        }

        private void MessageNotRouted(ObjectContext objectContext, DirectMailMessage directMailMessage, string reason)
        {
            foreach (DirectMailMessage.RecipientData recipient in directMailMessage.Recipients)
            {
                if (recipient.Acknowledged || !string.IsNullOrEmpty(recipient.ResponseCode))
                {
                    continue;
                }

                // Every open recipient gets the same reason, either the fixed "no destination"
                // text or the router's RoutingFailureReason.
                string message = $"Unable to route message to {recipient.DirectAddress} reason: {reason}";
                traceDirectMessage.TraceError(message);
                recipient.ResponseCode = "601";
                recipient.ResponseDescription = reason;
            }

            var acknowledgment = new Acknowledgment();
            acknowledgment.SendAcknowledgments(objectContext, directMailMessage);
        }

        private MessageRoutingDestinations CreateMessageRoutingDestinations(ObjectContext objectContext, DirectMailMessage directMailMessage)
        {
            List<Guid> messageRoutingList = GetMessageRoutingUidsToRouteTo(directMailMessage);

            var destinations = new MessageRoutingDestinations();
            destinations.CreateDestinations(objectContext, messageRoutingList);

            return destinations;
        }

        /// <summary>
        /// The filter checks only Acknowledged and the id. A recipient that already has a
        /// ResponseCode but a non-empty id is still routed, while MessageRouted then leaves that
        /// recipient unchanged.
        /// </summary>
        private List<Guid> GetMessageRoutingUidsToRouteTo(DirectMailMessage directMailMessage)
        {
            // Recipients without a MessageRoutingUid are not routed. MessageRouted records a "601"
            // for them when routing succeeds for the others.
            return directMailMessage.Recipients
                .Where(recipient => !recipient.Acknowledged && recipient.MessageRoutingUid != Guid.Empty)
                .Select(recipient => recipient.MessageRoutingUid)
                .ToList();
        }
    }
}
