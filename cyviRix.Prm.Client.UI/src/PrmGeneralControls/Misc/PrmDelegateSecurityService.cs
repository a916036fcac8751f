/*
 * Adapts DelegateSecurityServiceBase to the client. It answers whether the current user may act as
 * an EMR provider: create prescriptions or orders, complete or addend notes, and send orders.
 * Every Can method passes IsCurrentUserAllowedOnBehalfOf to the base as the callback that tests a
 * permission against a parent user uid. Overloads that take only a provider uid open a default
 * object context for the call and dispose it on return. Overloads that take an ObjectContext use
 * the caller's context, and Provider overloads pass the entity straight through.
 * HasRxDiscontinueRights stands apart and checks a fixed permission string without showing a
 * message.
 */
using System;

using AppService.Core.Models.Security;
using AppService.Core.Security;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class PrmDelegateSecurityService : DelegateSecurityServiceBase, IPrmDelegateSecurityService
    {
        public bool CanCreatePrescriptionAsEmrProvider(Guid providerUid)
        {
            // The context lives only for this call, so anything the base loads into it is not
            // usable after return.
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return base.CanCreatePrescriptionAsEmrProvider(context, providerUid, IsCurrentUserAllowedOnBehalfOf);
            }
        }

        public bool CanCreatePrescriptionAsEmrProvider(Provider provider)
        {
            return base.CanCreatePrescriptionAsEmrProvider(provider, IsCurrentUserAllowedOnBehalfOf);
        }

        public bool CanCreateOrderAsEmrProvider(Guid providerUid)
        {
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return base.CanCreateOrderAsEmrProvider(context, providerUid, IsCurrentUserAllowedOnBehalfOf);
            }
        }

        public bool CanCreateOrderAsEmrProvider(Provider provider)
        {
            return base.CanCreateOrderAsEmrProvider(provider, IsCurrentUserAllowedOnBehalfOf);
        }

        public bool CanCompleteNoteAsEmrProvider(Guid providerUid)
        {
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Routes through the context overload below instead of the base directly, so both
                // paths share one implementation.
                return CanCompleteNoteAsEmrProvider(context, providerUid);
            }
        }

        public bool CanCompleteNoteAsEmrProvider(ObjectContext context, Guid providerUid)
        {
            // The caller owns this context; it is not disposed here.
            return base.CanCompleteNoteAsEmrProvider(context, providerUid, IsCurrentUserAllowedOnBehalfOf);
        }

        public bool CanCompleteNoteAsEmrProvider(Provider provider)
        {
            return base.CanCompleteNoteAsEmrProvider(provider, IsCurrentUserAllowedOnBehalfOf);
        }

        public bool CanSendOrderAsEmrProvider(ObjectContext context, Guid providerUid)
        {
            return base.CanSendOrderAsEmrProvider(context, providerUid, IsCurrentUserAllowedOnBehalfOf);
        }

        public bool CanSendOrderAsEmrProvider(Guid providerUid)
        {
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return base.CanSendOrderAsEmrProvider(context, providerUid, IsCurrentUserAllowedOnBehalfOf);
            }
        }

        public bool CanSendOrderAsEmrProvider(Provider provider)
        {
            return base.CanSendOrderAsEmrProvider(provider, IsCurrentUserAllowedOnBehalfOf);
        }

        public bool CanAddendCompletedNoteAsEmrProvider(Guid providerUid)
        {
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return base.CanAddendCompletedNoteAsEmrProvider(context, providerUid, IsCurrentUserAllowedOnBehalfOf);
            }
        }

        public bool HasRxDiscontinueRights()
        {
            // A null owner with suppressMessage set means a denial returns false and shows no
            // dialog. The permission string is passed exactly as given.
            return PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null,
                                                                                               "RxWrite;RxDiscontinue",
                                                                                               suppressMessage: true);
        }
        /// <summary>
        /// A missing mask counts as denied; only a returned mask with Allow true grants access. The
        /// permission's description serves as the lookup key.
        /// </summary>
        private static bool IsCurrentUserAllowedOnBehalfOf(Permission permission, Guid parentUserUid)
        {
            SecurityMask securityMask = PrmApplication.ApplicationContext.SecurityAccessControl.GetSecurityAccessControlKdb(permission.GetDescription(), parentUserUid);
            return securityMask != null && securityMask.Allow;
        }
    }
}
