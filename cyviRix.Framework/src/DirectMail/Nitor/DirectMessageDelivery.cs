/*
 * Delivers one incoming direct mail message to a single routing destination and records the
 * outcome on the message itself. Deliver clears the stored routing id and builds destinations from
 * two lookups: the integration partner found by the message's transmission configuration, then
 * that partner's address relation for the recipient. It hands the destinations to the injected
 * router. A recipient entry is added to the message whether routing succeeds or fails, and a
 * failure also marks the transmission data as in error. The routing id field is written during
 * destination building and read by both outcome methods, so one instance must not run Deliver for
 * two messages at once.
 */
namespace cyviRix.Framework.DirectMail.Nitor
{
    using System;
    using System.Collections.Generic;

    using cyviRix.Framework.DirectMail;
    using cyviRix.Framework.Util;
    using cyviRix.Framework.DirectMail.Delivery;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;

    using Neo.Core;

    using FrameworkBO.Util;
    using global::FrameworkBO.Util.DirectMail;

    internal class DirectMessageDelivery : IDirectMessageDelivery
    {
        /// <summary>
        /// Stays Guid.Empty when no address relation is found, so a not-routed recipient entry then
        /// carries an empty routing id.
        /// </summary>
        private Guid messageRoutingUid;
        private readonly IRouteDirectMessage routeDirectMessage;
        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        public DirectMessageDelivery(IRouteDirectMessage routeDirectMessage)
        {
            this.routeDirectMessage = routeDirectMessage;
        }

        public void Deliver(ObjectContext objectContext, TransmissionData transmissionData, DirectMailMessage directMailMessage)
        {
            // Reset so that a routing id from an earlier Deliver call on the same instance cannot
            // end up in this message's recipient entry.
            messageRoutingUid = Guid.Empty;
            var destinations = CreateMessageRoutingDestinations(objectContext, directMailMessage);
            // Null covers both a missing integration partner and a missing address relation for
            // the recipient, and both get this same generic reason.
            if (destinations == null)
            {
                MessageNotRouted(transmissionData, directMailMessage, "Unable to find direct address or destination");
                return;
            }

            var routed = routeDirectMessage.Route(objectContext, directMailMessage, destinations); 
            if (routed)
            {
                MessageRouted(directMailMessage);
                return;
            }

            // The reason is read from the router only after Route has returned false, so it
            // describes this call's failure.
            MessageNotRouted(transmissionData, directMailMessage, routeDirectMessage.RoutingFailureReason);
        }        

        private MessageRoutingDestinations CreateMessageRoutingDestinations(ObjectContext objectContext, DirectMailMessage directMailMessage)
        {
            var directMessageIntegrationPartner = GetDirectMessageIntegrationPartner(objectContext, directMailMessage.Identifier.TransmissionConfigurationUid);

            if (directMessageIntegrationPartner == null)
            {
                  // Only this branch adds trace data to the message; the missing-address branch
                  // below returns null without any.
                  directMailMessage.AddTraceData("CreateMessageRoutingDestinations",  "Unable to create DirectMessageIntegrationPartner");
                  return null;
            }

            // The relation is matched by partner uid together with the recipient address chosen by
            // GetRecipientForNitor.
            var relIntegrationPartnerDirectAddress = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext,
                                                                                      directMessageIntegrationPartner.IntegrationPartnerUid,
                                                                                      DirectMailMessage.GetRecipientForNitor(directMailMessage));
            
            if (relIntegrationPartnerDirectAddress == null)
            {
                return null;
            }

            // Stored before the destinations are built so that both outcome methods can report
            // which routing was chosen.
            messageRoutingUid = relIntegrationPartnerDirectAddress.MessageRoutingUid;

            var destinations = new MessageRoutingDestinations();
            // Exactly one routing uid is passed, so a message is routed to at most one destination
            // set.
            destinations.CreateDestinations(objectContext, new List<Guid> { relIntegrationPartnerDirectAddress.MessageRoutingUid });

            return destinations;
        }

        private void MessageRouted(DirectMailMessage directMailMessage)
        {
            var recipientData = new DirectMailMessage.RecipientData
                                    {
                                        DirectAddress = DirectMailMessage.GetRecipientForNitor(directMailMessage),
                                        MessageRoutingUid = messageRoutingUid,
                                        Delivered = true
                                    };

            directMailMessage.AddRecipient(recipientData);

            var trace = string.Format("Direct Message has been routed to {0}", DirectMailMessage.GetRecipientForNitor(directMailMessage));
            traceDirectMessage.TraceInformation(trace);
        }

        private void MessageNotRouted(TransmissionData td, DirectMailMessage directMailMessage, string reason)
        {
            // The same text becomes the recipient's ResponseDescription, the error trace and the
            // transmission's LastError.
            var trace = string.Format("Unable to route Direct Message to {0} reason: {1}", DirectMailMessage.GetRecipientForNitor(directMailMessage), reason);

            var recipientData = new DirectMailMessage.RecipientData
                                    {
                                        DirectAddress = DirectMailMessage.GetRecipientForNitor(directMailMessage),
                                        MessageRoutingUid = messageRoutingUid,
                                        Delivered = false,
                                        ResponseDescription = trace                                        
                                    };

            directMailMessage.AddRecipient(recipientData);

            traceDirectMessage.TraceError(trace);
            td.LastError = trace;
            // Marking the transmission as in error is the only failure signal the caller sees,
            // because Deliver itself returns nothing.
            td.IsError = true;
        }

        private DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(ObjectContext objectContext, Guid transmissionConfigurationUid)
        {
            return DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(objectContext, transmissionConfigurationUid);
        }
    }
}
