/*
 * Wraps a patient-portal message routing service together with an object context created in the
 * constructor. The routing-type and users-and-groups queries run against that owned context. The
 * routing-group query instead uses a context supplied by the caller. Dispose releases only the
 * owned context, so each instance should be disposed once its queries are done.
 */
using AppService.Core.Models.PatientPortal;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.PatientPortal;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class PatientPortalMessageRouting : IDisposable
    {
        /// <summary>
        /// Owned by this instance and disposed in Dispose; it is not the context passed to
        /// GetPatientPortalRoutingGroup.
        /// </summary>
        private readonly ObjectContext _objectContext;
        private readonly IPatientPortalMessageRoutingService _patientPortalMessageRoutingService;

        public PatientPortalMessageRouting()
        {
            _patientPortalMessageRoutingService = new PatientPortalMessageRoutingService();
            _objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
        }

        public void Dispose()
        {
            // The null-conditional call makes Dispose a no-op when no context was assigned.
            _objectContext?.Dispose();
        }

        /// <summary>
        /// Determine the configured message routing type.
        /// </summary>
        public PatientPortalMessageRoutingTypeEnum GetMessageRoutingType()
        {
            return _patientPortalMessageRoutingService.GetMessageRoutingType(_objectContext);
        }

        /// <summary>
        /// Get the configured patient portal routing users and groups.
        /// </summary>
        public PatientPortalMessageUsersAndGroupsDto GetPatientPortalMessageRoutingUsersAndGroups(Guid patientId, Guid messageSubTypeId, Guid providerOrServiceSiteId)
        {
            // The owned context is passed, and the service's last argument is given as null.
            return _patientPortalMessageRoutingService.GetPatientPortalMessageRoutingUsersAndGroups(_objectContext, patientId, messageSubTypeId, providerOrServiceSiteId, null);
        }

        /// <summary>
        /// Get the patient portal routing group.
        /// </summary>
        public UsersAndGroupsDto GetPatientPortalRoutingGroup(ObjectContext objectContext, Guid messageTypeId, Guid messageSubTypeId, Guid providerId)
        {
            // The caller's context is used here rather than _objectContext, so the caller keeps
            // ownership of its lifetime.
            return _patientPortalMessageRoutingService.GetPatientPortalRoutingGroup(objectContext, messageTypeId, messageSubTypeId, providerId);
        }
    }
}
