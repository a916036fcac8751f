/*
 * Gives callers patient portal routing lookups without making them manage a data context. It pairs
 * a PatientPortalMessageRoutingService with an ObjectContext that the instance creates for itself.
 * GetMessageRoutingType and GetPatientPortalMessageRoutingUsersAndGroups run against that owned
 * context. GetPatientPortalRoutingGroup runs against a context the caller passes in. Dispose
 * releases the owned context, so use the instance in a using block or dispose it when done.
 */
using AppService.Core.Models.PatientPortal;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.PatientPortal;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class PremiumPatientPortalMessageRouting : IDisposable
    {
        /// <summary>
        /// Created in the constructor and released in Dispose; the two lookups that use it need it
        /// undisposed.
        /// </summary>
        private readonly ObjectContext _objectContext;
        private readonly IPatientPortalMessageRoutingService _patientPortalMessageRoutingService;

        public PremiumPatientPortalMessageRouting()
        {
            _patientPortalMessageRoutingService = new PatientPortalMessageRoutingService();
            _objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
        }

        public void Dispose()
        {
            _objectContext?.Dispose();
        }

        public PatientPortalMessageRoutingTypeEnum GetMessageRoutingType()
        {
            return _patientPortalMessageRoutingService.GetMessageRoutingType(_objectContext);
        }

        public PatientPortalMessageUsersAndGroupsDto GetPatientPortalMessageRoutingUsersAndGroups(Guid patientId, Guid messageSubTypeId, Guid providerOrServiceSiteId)
        {
            return _patientPortalMessageRoutingService.GetPatientPortalMessageRoutingUsersAndGroups(_objectContext, patientId, messageSubTypeId, providerOrServiceSiteId);
        }

        /// <summary>
        /// Uses the caller's objectContext instead of _objectContext, so that context's lifetime
        /// and disposal stay with the caller.
        /// </summary>
        public UsersAndGroupsDto GetPatientPortalRoutingGroup(ObjectContext objectContext, Guid messageTypeId, Guid messageSubTypeId, Guid providerId)
        {
            return _patientPortalMessageRoutingService.GetPatientPortalRoutingGroup(objectContext, messageTypeId, messageSubTypeId, providerId);
        }
    }
}
