/*
 * Answers version and capability questions for the app service: supported API versions, minimum
 * client and PRM server versions, the running product versions, and the feature names a client may
 * use. Assembly file versions are found through reflection and kept in the shared in-memory cache
 * under the assembly's full name. Disk access and logging therefore happen only when that cache
 * entry is absent. Database versions and feature flags come from IVersionRepository on every call,
 * and the client identity comes from the current user context.
 */
using FrameworkBO.Util;
using FrameworkBO.Server.Interfaces.Versions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using AppService.Caching.InMemory;
using AppService.Core.Models.Versions;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util;

namespace AppService.DataAccessLayer.Versions
{
    public class VersionService : IVersionService
    {
        /// <summary>
        /// GetApiVersions returns this instance directly, so every caller receives the same list
        /// object.
        /// </summary>
        private static readonly IEnumerable<string> ApiVersions = new List<string> {"v1"};
        private static readonly Version MinAppVersion = new Version("0.0.1.0");
        private static readonly Version MinPrmAppVersion = new Version("15.0.1505.101"); // defined as minimal version for the AppServing
        /// <summary>
        /// A type from the PRM assembly serves only as an anchor for locating that assembly and
        /// reading its file version.
        /// </summary>
        private static readonly Type PrmVersionLookupType = typeof(MobileAccess);
        /// <summary>
        /// Base feature names that GetFeatures reports for every client before any
        /// database-dependent name is appended.
        /// </summary>
        private static readonly IEnumerable<string> GlobalFeatures = new List<string>
        {
                // Global Feathure List
                "AllowCustomFreqAndDosageUom",
                "Appointments_DifferentScheduleTypes",
                "Appointments_FinancialCenter",
                "AssociateVisitToAppointment",
                "CalendarOfficeHoursWarning",
                "ChargeCaptureDesktopTile",
                "ChargeCaptureSessions",
                "ConfigurableUserLockoutTimeout",
                "DefaultFinancialCenter",
                "DiagnosisSummary",
                "DosingCalculation",
                "DrugDocumentationV2",
                "DrugHistoryDrugs",
                "EnhancedDrugSearch",
                "EnhancedPharmacySearch",
                "SendEpaRequest",
                "ExternalPatientType",
                "FNC",
                "FND_Demographics",
                "GeneralNotes",
                "GetPatientInsurance",
                "GroupVisitAppointment_PatientName",
                "HandleAppointmentBlockedSlots",
                "HeaderDetails",
                "ImoProblem",
                "InitUser",
                "LockManagement",
                "MedicationTypes",
                "Messages_PharmacyRefill",
                "Messages_PharmacyRefill_ERxMedication",
                "Messages_RxRefill",
                "Messages_RxChange",
                "Messages_RxRefillRequestV2",
                "NddDrugScreening",
                "NewPatientSSN",
                "NotesDashboardTile",
                "PatientAttachments",
                "PatientDiagnosisCodes",
                "PatientDosingDetails",
                "PatientDosingDetails_Comprehensive",
                "PatientPortalMessageRoutingType",
                "PatientMedicationStatus",
                "PersonPhoto",
                "PhoneMessageCreation",
                "ProviderAttachments_DisplaySeparateTab",
                "ProviderAuthorization",
                "ProviderInsuranceExclusionWarning",
                "Settings_KdbConfiguration",
                "StartRefillWithoutVisit",
                "SaveSettings",
                "Security_Permissions_ObjectId",
                "SendPriorAuthIsSpecialty",
                "SigMetadata",
                "SigWriter_ChronicMed",
                "Sigwriter_ListSettings",
                "SigwriterResults",
                "VisitByAppointment",
                "VisitMedicationStatus",
                "Visits",
                "Visits_RX",
                "V18_DrugScreening"
        };

        private readonly ICurrentUserContext _currentUserContext;
        private readonly IVersionRepository _versionRepository;
        private readonly IDralanoCache _cache;
        private readonly IServiceConfigurationRepository _configurationRepository;
        private readonly IMobileLog _logger = MobileLogger.Current;

        public VersionService(
            ICurrentUserContext currentUserContext,
            IVersionRepository versionRepository,
            IDralanoCache cache,
            IServiceConfigurationRepository configurationRepository)
        {
            _currentUserContext = currentUserContext;
            _versionRepository = versionRepository;
            _cache = cache;
            _configurationRepository = configurationRepository;
        }

        public IEnumerable<string> GetApiVersions() => ApiVersions;

        public Version GetMinimumClientVersion() => MinAppVersion;

        public Version GetMinimumPrmServerVersion() => MinPrmAppVersion;

        /// <summary>
        /// Combines the file versions of the service-layer assembly and the PRM assembly with the
        /// active database version row and the current user's database configuration id.
        /// </summary>
        public ProductVersionsDto GetProductVersions(Type serviceLayerType)
        {
            var appServiceVersion = GetAssemblyVersionFromType(serviceLayerType);
            var prmAssemblyVersion = GetAssemblyVersionFromType(PrmVersionLookupType);
            // Database values can be null here if no active version row exists, in which case the
            // database build and version are reported empty.
            var prmVersions = _versionRepository.GetPrmDatabaseVersion();

            return new ProductVersionsDto
            {
                ClientId = _currentUserContext.CurrentUserDatabaseConfig != null ? _currentUserContext.CurrentUserDatabaseConfig.Id : "",
                AppServiceVersion = appServiceVersion,
                PrmDatabaseBuild = prmVersions?.PRMBuild,
                PrmAssemblyVersion = prmAssemblyVersion,
                PrmDatabaseVersion = $"{prmVersions?.PRMVersion} seq #{prmVersions?.PRMSeq}"
            };
        }

        public ProductVersionsDto GetProductVersions(Type serviceLayerType, string clientId)
        {
            var productVersions = GetProductVersions(serviceLayerType);

            // The comparison ignores case, so "ABC" matches "abc". A null clientId never matches.
            if (!productVersions.ClientId.Equals(
                clientId,
                StringComparison.InvariantCultureIgnoreCase))
            {
                // On a mismatch the caller still gets the assembly versions, but without a client
                // id, and the build field holds a message instead of a build value. The database
                // version string is left as read.
                productVersions.ClientId = null;
                productVersions.PrmDatabaseBuild = "Could not get Prm Database Version";
            }

            return productVersions;
        }

        /// <summary>
        /// Parses the PRM file version string with the Version constructor, so that string must be
        /// a dotted numeric value of two to four parts.
        /// </summary>
        public Version GetPrmDllVersion()
            => new Version(GetAssemblyVersionFromType(PrmVersionLookupType));

        private string GetAssemblyVersionFromType(Type type)
        {
            var assembly = System.Reflection.Assembly.GetAssembly(type);
            var key = assembly.FullName;
            var fileVersion = _cache.Get<string>(key);

            // On a cache miss, FileVersionInfo is read from the assembly's location on disk, and
            // the location is logged before the value is stored.
            if (fileVersion is null)
            {
                fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
                _logger.Info($"Getting Assembly Info for Type '{type}':{Environment.NewLine}Location: '{assembly.Location}'{Environment.NewLine}Version: '{fileVersion}'");
                _cache.Add(key, fileVersion);
            }

            return fileVersion;
        }

        public IEnumerable<string> GetFeatures()
        {
            var prmFeatures = _versionRepository.GetPrmFeatures();
            // Copies the static list so that appending below never changes GlobalFeatures for
            // later calls.
            var features = new List<string>(GlobalFeatures);

            // The combined Surescripts feature is advertised only when both the benefit-check and
            // the representative-formulary switches are enabled in the database.
            if (prmFeatures.IsSurescriptsPMBCEnabled && prmFeatures.IsSurescriptsRFSEnabled)
            {
                features.Add("SurescriptsRFSPMBC");
            }

            return features;
        }
    }
}
