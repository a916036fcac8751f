/*
 * Builds the reply DirectMailMessage for an incoming message, addressed back to the original
 * sender. When the configuration Guid is non-empty, the matching integration partner supplies the
 * version and the from-address subdomain. An empty Guid, or a lookup that returns null, leaves
 * both unset. Each reply gets a new outbound Guid alongside the configuration Guid, and its
 * RelatesToMessageId is set to the original MessageId so the two messages can be matched.
 */
using FrameworkBO.Util.DirectMail;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using System;
using BO = cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public class DirectMailMessageCreator
    {
        public DirectMailMessage CreateForResponse(ObjectContext objectContext, System.Guid transmissionConfigurationUid, DirectMailMessage fromDirectMailMessage, string origToDirectAddress)
        {
            //**** Note that the Original - From and To are flipped since to and from are from the original sender
            var directMailMessage = new DirectMailMessage(fromDirectMailMessage.FromEmail, origToDirectAddress, false);
            DirectMessageIntegrationPartner dmip = GetDirectMessageIntegrationPartner(objectContext, transmissionConfigurationUid);
            if (dmip != null)
            {
                directMailMessage.IntegrationPartnerVersion = dmip.Version;
                directMailMessage.FromAddressSubdomain = dmip.Subdomain;
            }

            // A fresh Guid per call, so two replies to the same message get different outbound
            // identifiers.
            Guid transmissionOutboundUid = System.Guid.NewGuid();
            AddIdentifiers(directMailMessage, transmissionConfigurationUid, transmissionOutboundUid);

            directMailMessage.Transmission.RelatesToMessageId = fromDirectMailMessage.Transmission.MessageId;
            return directMailMessage;
        }

        private void AddIdentifiers(DirectMailMessage dmm, Guid transmissionConfigurationUid, Guid transmissionOutboundUid)
        {
            var identifers = new DirectMailMessage.IdentifierData
            {
                TransmissionConfigurationUid = transmissionConfigurationUid,
                TransmissionOutboundUid = transmissionOutboundUid
            };
            dmm.AddIdentifers(identifers);
        }

        private DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(ObjectContext objectContext, Guid transmissionConfigurationUid)
        {
            // Guid.Empty skips the repository call entirely, and the caller treats it the same as
            // an unknown partner.
            if (transmissionConfigurationUid == Guid.Empty)
            {
                return null;
            }

            DirectMessageIntegrationPartner dmip = DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(objectContext, transmissionConfigurationUid);
            return dmip;
        }
    }
}
