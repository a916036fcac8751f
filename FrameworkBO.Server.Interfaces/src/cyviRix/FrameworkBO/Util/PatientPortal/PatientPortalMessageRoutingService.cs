using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.PatientPortal;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.PatientPortal
{
    /// <summary>
    /// Where patient portal messages go, from the practice's PatientPortalMessageRouting configuration
    /// (PracticeSettings.GetPatientPortalMessageRouting: per message sub type and provider or service site a
    /// message routing, RouteBy Provider or ServiceSite); the routing's users and user groups receive them.
    /// </summary>
    public class PatientPortalMessageRoutingService : IPatientPortalMessageRoutingService
    {
        /// <summary>RouteBy of the practice's configuration; DirectRoute when there is none (or it is invalid).</summary>
        public PatientPortalMessageRoutingTypeEnum GetMessageRoutingType(ObjectContext context)
        {
            PracticeSettings settings = PracticeSettings.GetPracticeSettings(context, false);
            string xml = settings?.GetPatientPortalMessageRoutingXml();
            if (string.IsNullOrEmpty(xml))
                return PatientPortalMessageRoutingTypeEnum.DirectRoute;
            string routeBy = (string)System.Xml.Linq.XDocument.Parse(xml).Root.Attribute("RouteBy");
            return string.Equals(routeBy, "Provider", StringComparison.OrdinalIgnoreCase) ? PatientPortalMessageRoutingTypeEnum.RouteByProvider : PatientPortalMessageRoutingTypeEnum.RouteByServiceSite;
        }

        /// <summary>
        /// The users and groups of the enabled route of the sub type for the provider (RouteBy Provider) or service
        /// site (RouteBy ServiceSite): the one given, else the calendar's default one, else the patient's.
        /// </summary>
        public PatientPortalMessageUsersAndGroupsDto GetPatientPortalMessageRoutingUsersAndGroups(ObjectContext objectContext, Guid patientId, Guid messageSubTypeId,
            Guid? providerOrServiceSiteId, Guid? calendarId = null)
        {
            PatientPortalMessageRoutingTypeEnum routeType = GetMessageRoutingType(objectContext);
            var result = new PatientPortalMessageUsersAndGroupsDto { RouteType = routeType, UsersAndGroups = new List<UsersAndGroupsDto>() };
            if (routeType == PatientPortalMessageRoutingTypeEnum.DirectRoute)
                return result;
            bool byProvider = routeType == PatientPortalMessageRoutingTypeEnum.RouteByProvider;
            Guid target = providerOrServiceSiteId ?? Guid.Empty;
            if (target == Guid.Empty && calendarId.HasValue)
            {
                ListCalendar calendar = new ListCalendarFactory(objectContext).FindObject(calendarId.Value);
                if (calendar != null)
                    target = byProvider ? calendar.DefaultProviderUid : calendar.DefaultServiceSiteUid;
            }
            if (target == Guid.Empty)
            {
                cyviRix.Prm.BusinessObject.Patient patient = new PatientFactory(objectContext).FindObject(patientId);
                if (patient != null)
                    target = byProvider ? patient.ProviderUid : patient.ServiceSiteUid;
            }
            PatientPortalMessageConfigurationDto route = Routes(objectContext)
                .FirstOrDefault(r => r.Enabled && r.MessageSubTypeId == messageSubTypeId && (byProvider ? r.ProviderId : r.ServiceSiteId) == target);
            if (route == null)
                return result;
            result.ProviderOrServiceSiteId = target;
            result.ProviderOrServiceSiteName = byProvider ? route.ProviderName : route.ServiceSiteName;
            result.UsersAndGroups = UsersAndGroups(objectContext, route.MessageRoutingId);
            return result;
        }

        /// <summary>The enabled message sub types of the configuration (once each).</summary>
        public IEnumerable<PatientPortalMessageSettingsDto> GetPatientPortalMessageSettings(ObjectContext objectContext, Guid patientId)
        {
            var subTypes = Routes(objectContext).Where(r => r.Enabled).GroupBy(r => r.MessageSubTypeId)
                .Select(g => new MessageSubTypeDto { Id = g.Key, Name = g.First().MessageSubTypeName, Enabled = true, SystemMessage = g.First().SystemMessage })
                .ToList();
            return new[] { new PatientPortalMessageSettingsDto { MessageSubTypes = subTypes } };
        }

        /// <summary>The first user or group of the enabled route of the sub type for the provider; null when none.</summary>
        public UsersAndGroupsDto GetPatientPortalRoutingGroup(ObjectContext objectContext, Guid messageTypeId, Guid messageSubTypeId, Guid providerId)
        {
            PatientPortalMessageConfigurationDto route = Routes(objectContext)
                .FirstOrDefault(r => r.Enabled && r.MessageSubTypeId == messageSubTypeId && r.ProviderId == providerId);
            return route == null ? null : UsersAndGroups(objectContext, route.MessageRoutingId).FirstOrDefault();
        }

        private static IEnumerable<PatientPortalMessageConfigurationDto> Routes(ObjectContext objectContext)
        {
            PracticeSettings settings = PracticeSettings.GetPracticeSettings(objectContext, false);
            return settings == null || string.IsNullOrEmpty(settings.GetPatientPortalMessageRoutingXml())
                ? Enumerable.Empty<PatientPortalMessageConfigurationDto>()
                : settings.GetPatientPortalMessageRouting();
        }

        private static List<UsersAndGroupsDto> UsersAndGroups(ObjectContext objectContext, Guid messageRoutingUid)
        {
            var list = new List<UsersAndGroupsDto>();
            ListMessageRouting routing = new ListMessageRoutingFactory(objectContext).FindObject(messageRoutingUid);
            if (routing == null)
                return list;
            foreach (UidList.item item in routing.RoutingUserXML.Items)
                list.Add(new UsersAndGroupsDto { IsUser = true, UserId = item.Uid, Name = item.Name });
            foreach (UidList.item item in routing.RoutingUserGroupXML.Items)
                list.Add(new UsersAndGroupsDto { IsUser = false, UserId = item.Uid, Name = item.Name });
            return list;
        }
    }
}
