/*
 * Patient portal message routing: the routing type, the users and groups for a patient and message
 * subtype, per-patient settings, and a routing group by provider. In the users-and-groups query,
 * providerOrServiceSiteId is nullable and calendarId defaults to null.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.PatientPortal;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IPatientPortalMessageRoutingService
    {
        PatientPortalMessageRoutingTypeEnum GetMessageRoutingType(ObjectContext context);
        PatientPortalMessageUsersAndGroupsDto GetPatientPortalMessageRoutingUsersAndGroups(ObjectContext objectContext, Guid patientId, Guid messageSubTypeId, Guid? providerOrServiceSiteId, Guid? calendarId = null);
        IEnumerable<PatientPortalMessageSettingsDto> GetPatientPortalMessageSettings(ObjectContext objectContext, Guid patientId);
        UsersAndGroupsDto GetPatientPortalRoutingGroup(ObjectContext objectContext, Guid messageTypeId, Guid messageSubTypeId, Guid providerId);
    }
}
