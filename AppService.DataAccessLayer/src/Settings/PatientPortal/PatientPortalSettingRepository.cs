/*
 * Builds patient portal feature and dashboard settings from product parameter rows, and forwards
 * message routing queries to a routing service. Feature settings come from one query over active
 * parameters whose names start with PatientPortal.Configuration, mapped into PatientFeatureDto
 * objects. The dashboard list is derived from those features through fixed id constants, so a
 * section is active when any of its related features is. Every public call opens its own object
 * context and disposes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Patients;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories.PatientPortal;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.Settings.PatientPortal;

public class PatientPortalSettingRepository : IPatientPortalSettingRepository
{
    private readonly IAppServerDbContext _dbContextProvider;
    private readonly IPatientPortalMessageRoutingService _patientPortalMessageRoutingService;
    /// <summary>
    /// Fixed ids of the seven dashboard sections. Each entry built by
    /// GetPatientPortalDashboardSettings carries one of them as its Id.
    /// </summary>
    private readonly Guid _alertsPatientPortalDashboardId = Guid.Parse("464BB0DB-DB3C-44D8-A6F4-6F7DB823F65E");
    private readonly Guid _formsPatientPortalDashboardId = Guid.Parse("3E1A09AF-3268-4B83-BC3D-E2A65119CE32");
    private readonly Guid _messagesPatientPortalDashboardId = Guid.Parse("A2E1FCB9-0CE6-49DE-A301-B7EC58A5AB10");
    private readonly Guid _chartPatientPortalDashboardId = Guid.Parse("E42E03F8-4CC2-4FE2-A9F6-55040345523E");
    private readonly Guid _prescriptionsPatientPortalDashboardId = Guid.Parse("09E0BD0E-ED45-43D7-A26B-C26DB86418D2");
    private readonly Guid _appointmentsPatientPortalDashboardId = Guid.Parse("B4EACECB-DD04-485B-957E-7C41E25FFC1A");
    private readonly Guid _billingPatientPortalDashboardId = Guid.Parse("80F0B952-DC23-462A-AD79-F9B3B7783C66");
    /// <summary>
    /// Feature ids looked up in the fetched PatientFeatureDto list to decide whether a dashboard
    /// section is active.
    /// </summary>
    private readonly Guid _viewFormsPatientFeatureId = Guid.Parse("AAAD592B-0BFF-4141-9F1C-504786CFE873");
    private readonly Guid _sendReceiveMessagesPatientFeatureUid = Guid.Parse("5B780E05-5DCC-44DE-A617-52D7F4A118D8");
    private readonly Guid _viewLabResultsPatientFeatureId = Guid.Parse("217ea966-914f-4036-9d97-b8d0f69ba1a4");
    private readonly Guid _requestRxRefillsPatientFeatureId = Guid.Parse("b77f8f32-2d6a-4c67-bcb1-c5040cf5a7d7");
    private readonly Guid _viewAppointmentsPatientFeatureId = Guid.Parse("19a6fc42-14a5-4df8-91fc-60ed9be714c7");
    private readonly Guid _viewStatementPatientFeatureId = Guid.Parse("27fd1c02-42b7-441c-8b2a-4998a1aa1762");
    private readonly Guid _viewLedgerPatientFeatureId = Guid.Parse("d092edc0-32fa-42a5-b14f-b4bb6c3fc1bd");
    private readonly Guid _makeAPaymentPatientFeatureId = Guid.Parse("a3978397-4796-43b3-9586-7f24e41aee33");

    public PatientPortalSettingRepository(
        IAppServerDbContext dbContextProvider,
        IPatientPortalMessageRoutingService patientPortalMessageRoutingService)
    {
        _dbContextProvider = dbContextProvider;
        _patientPortalMessageRoutingService = patientPortalMessageRoutingService;
    }

    /// <summary>
    /// Wraps the feature list from GetPatientPortalConfiguration. No other PatientUserSettingsDto
    /// property is filled here.
    /// </summary>
    public PatientUserSettingsDto GetPatientPortalUserSettings(Guid userId)
    {
        return new PatientUserSettingsDto
        {
            PatientFeatures = GetPatientPortalConfiguration(userId),
        };
    }

    /// <summary>
    /// Returns seven sections in fixed display order 1 to 7, none collapsed. Alerts is active when
    /// messaging or lab results is active, Billing when any of statement, payment or ledger is, and
    /// every other section mirrors a single feature. For example, if only the ledger feature is
    /// active, Billing is the only active section.
    /// </summary>
    public IEnumerable<PatientPortalDashboardDto> GetPatientPortalDashboardSettings()
    {
        // The feature list is fetched once and reused for all the IsPatientFeatureActive checks
        // below.
        var patientFeatures = GetPatientPortalConfiguration(Guid.Empty);
        var patientPortalDashboardSettings = new List<PatientPortalDashboardDto>();
        patientPortalDashboardSettings.Add(GetPatientDashboardFeature(_alertsPatientPortalDashboardId, "Alerts",
            IsPatientFeatureActive(_sendReceiveMessagesPatientFeatureUid, patientFeatures)
            || IsPatientFeatureActive(_viewLabResultsPatientFeatureId, patientFeatures), 1, false));
        patientPortalDashboardSettings.Add(GetPatientDashboardFeature(_formsPatientPortalDashboardId, "Forms",
            IsPatientFeatureActive(_viewFormsPatientFeatureId, patientFeatures), 2, false));
        patientPortalDashboardSettings.Add(GetPatientDashboardFeature(_messagesPatientPortalDashboardId, "Messages",
            IsPatientFeatureActive(_sendReceiveMessagesPatientFeatureUid, patientFeatures), 3, false));
        patientPortalDashboardSettings.Add(GetPatientDashboardFeature(_chartPatientPortalDashboardId, "Chart",
            IsPatientFeatureActive(_viewLabResultsPatientFeatureId, patientFeatures), 4, false));
        patientPortalDashboardSettings.Add(GetPatientDashboardFeature(_prescriptionsPatientPortalDashboardId, "Prescriptions",
            IsPatientFeatureActive(_requestRxRefillsPatientFeatureId, patientFeatures), 5, false));
        patientPortalDashboardSettings.Add(GetPatientDashboardFeature(_appointmentsPatientPortalDashboardId, "Appointments",
            IsPatientFeatureActive(_viewAppointmentsPatientFeatureId, patientFeatures), 6, false));
        patientPortalDashboardSettings.Add(GetPatientDashboardFeature(_billingPatientPortalDashboardId, "Billing",
            IsPatientFeatureActive(_viewStatementPatientFeatureId, patientFeatures)
            || IsPatientFeatureActive(_makeAPaymentPatientFeatureId, patientFeatures)
            || IsPatientFeatureActive(_viewLedgerPatientFeatureId, patientFeatures), 7, false));

        return patientPortalDashboardSettings;
    }

    /// <summary>
    /// Takes the first feature whose Id matches and reports true only when its IsActive equals
    /// true. A missing feature, or one whose IsActive is false or unset, yields false through
    /// FirstOrDefault's default.
    /// </summary>
    private bool IsPatientFeatureActive(Guid patientFeatureId, IEnumerable<PatientFeatureDto> features)
    {
        return features.Where(pf => pf.Id == patientFeatureId).Select(pf => pf.IsActive == true).FirstOrDefault();
    }

    private IEnumerable<PatientFeatureDto> GetPatientPortalConfiguration(Guid userId)
    {
        using (var objectContext = _dbContextProvider.GetDefaultObjectContext("SettingRepository"))
        {
            // The qualifier is a fixed string: it selects parameters whose name starts with
            // PatientPortal.Configuration and whose Inactive flag is 0.
            var qualifier = Qualifier.Format($"ParameterName like 'PatientPortal.Configuration%' and Inactive = 0");

            var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListProductParameter)))
            {
                Qualifier = qualifier,
                NoLock = true,
                Spans = new[] { nameof(ListProductParameter) }
            };

            // ToList materializes the mapped features inside the using block, so the returned list
            // does not depend on the object context after it is disposed.
            var patientFeature = objectContext.GetObjects(fs, false, GetObjectsRules.Default).MapType<PatientFeatureDto>().ToList();
            return patientFeature;
        }
    }

    /// <summary>
    /// Builds one dashboard entry from its parts. It is static because it uses no instance state.
    /// </summary>
    private static PatientPortalDashboardDto GetPatientDashboardFeature(Guid id, string name, bool isActive,
        int displayOrder, bool isCollapsed)
    {
        return new PatientPortalDashboardDto()
        {
            Id = id,
            Name = name,
            IsActive = isActive,
            DisplayOrder = displayOrder,
            IsCollapsed = isCollapsed
        };
    }

    /// <summary>
    /// Opens a context named for this method and returns the routing service's message settings for
    /// the patient.
    /// </summary>
    public IEnumerable<PatientPortalMessageSettingsDto> GetPatientPortalMessageSettings(Guid patientId)
    {
        using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalSettingsRepository.GetPatientPortalMessageSettings"))
        {
            return _patientPortalMessageRoutingService.GetPatientPortalMessageSettings(objectContext, patientId);
        }
    }

	/// <summary>
	/// Forwards all four arguments unchanged to the routing service. The optional
	/// provider-or-service-site and calendar ids stay null when the caller omits them.
	/// </summary>
	public PatientPortalMessageUsersAndGroupsDto GetPatientPortalMessageRoutingUsersAndGroups(Guid patientId, Guid messageSubTypeId, Guid? providerOrServiceSiteId = null, Guid? calendarId = null)
    {
        using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalSettingsRepository.GetPatientPortalMessageRoutingUsersAndGroups"))
        {
            return _patientPortalMessageRoutingService.GetPatientPortalMessageRoutingUsersAndGroups(objectContext, patientId, messageSubTypeId, providerOrServiceSiteId, calendarId);
        }
    }
}
