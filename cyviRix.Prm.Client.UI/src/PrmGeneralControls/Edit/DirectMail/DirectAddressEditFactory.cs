/*
 * Chooses the partner-specific direct-address editor for a setup object. Each overload looks up
 * the direct-message partner record for the object's raw IntegrationPartnerUid, tests its partner
 * flags in a fixed order, and constructs the matching subclass from the same object. When no flag
 * matches the result is null, so callers must handle a missing editor. The editor's constructor
 * then does its own partner mapping.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
    public static class DirectAddressEditFactory
    {
        /// <summary>
        /// For an existing sender address the first flag is checked before the second, so a record
        /// with both set yields the first editor type.
        /// </summary>
        public static IDirectAddressEdit Create(ObjectContext objectContext, ViewSenderDirectAddress viewSenderDirectAddress)
        {
            DirectMessageIntegrationPartner directMessageIntegrationPartner = DirectMessageIntegrationPartnerRepository.FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, viewSenderDirectAddress.IntegrationPartnerUid);
            if (directMessageIntegrationPartner.IsSurescripts)
            {
                return new UI.PrmGeneralControls.Edit.DirectMail.Surescripts.SurescriptsDirectAddressEdit(viewSenderDirectAddress);
            }
            if (directMessageIntegrationPartner.IsNitor)
            {
                return new Edit.Nitor.NitorDirectAddressEdit(viewSenderDirectAddress);
            }
            return null;
        }

        /// <summary>
        /// Provider setup follows the same flag order and null fallback as the other overloads.
        /// </summary>
        public static IDirectAddressEdit Create(ObjectContext objectContext, RelProviderIntegrationPartner relProviderIntegrationPartner)
        {
            DirectMessageIntegrationPartner directMessageIntegrationPartner = DirectMessageIntegrationPartnerRepository.FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, relProviderIntegrationPartner.IntegrationPartnerUid);
            if (directMessageIntegrationPartner.IsSurescripts)
            {
                return new UI.PrmGeneralControls.Edit.DirectMail.Surescripts.SurescriptsDirectAddressEdit(relProviderIntegrationPartner);
            }
            if (directMessageIntegrationPartner.IsNitor)
            {
                return new Edit.Nitor.NitorDirectAddressEdit(relProviderIntegrationPartner);
            }
            return null;
        }

        /// <summary>
        /// Service-site setup tests only the first flag, so a partner that has just the second one
        /// yields null here.
        /// </summary>
        public static IDirectAddressEdit Create(ObjectContext objectContext, RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite)
        {
            DirectMessageIntegrationPartner directMessageIntegrationPartner = DirectMessageIntegrationPartnerRepository.FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, relIntegrationPartnerServiceSite.IntegrationPartnerUid);
            if (directMessageIntegrationPartner.IsSurescripts)
            {
                return new UI.PrmGeneralControls.Edit.DirectMail.Surescripts.SurescriptsDirectAddressEdit(relIntegrationPartnerServiceSite);
            }
            return null;
        }

        /// <summary>
        /// For a bare partner-address entity, the editor built from it has no provider or service
        /// site.
        /// </summary>
        public static IDirectAddressEdit Create(ObjectContext objectContext, RelIntegrationPartnerDirectAddress relIntegrationPartnerDirectAddress)
        {
            DirectMessageIntegrationPartner directMessageIntegrationPartner = DirectMessageIntegrationPartnerRepository.FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, relIntegrationPartnerDirectAddress.IntegrationPartnerUid);
            if (directMessageIntegrationPartner.IsSurescripts)
            {
                return new UI.PrmGeneralControls.Edit.DirectMail.Surescripts.SurescriptsDirectAddressEdit(relIntegrationPartnerDirectAddress);
            }
            if (directMessageIntegrationPartner.IsNitor)
            {
                return new Edit.Nitor.NitorDirectAddressEdit(relIntegrationPartnerDirectAddress);
            }
            return null;
        }
    }
}
