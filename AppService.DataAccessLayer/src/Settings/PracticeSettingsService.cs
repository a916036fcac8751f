/*
 * Reads the practice's settings row and product parameters through object contexts and maps them
 * to DTOs. Only prescription settings are cached, under one shared key; the address, general
 * settings, portal footer and lockout timeout are read from the database on every call. Each
 * parameterless overload opens its own context and disposes it, and several delegate to an
 * overload that takes a context, so callers that already hold one can reuse it. The synchronous
 * settings lookups all go through LoadPracticeSettings, which takes the first row and logs a
 * warning when there is none.
 */
using System;
using System.Linq;
using AppService.Caching.InMemory;
using AppService.Core.Models.Common;
using AppService.Core.Models.Practice;
using AppService.Core.Models.Settings;
using AppService.Core.Services.Settings;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.MobileLogging;
using Neo.Core;
using FrameworkBO.Server.Interfaces.Practice;

namespace AppService.DataAccessLayer.Settings
{
    public class PracticeSettingsService : IPracticeSettingsService
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDralanoCache _dralanoCache;
        private readonly IMobileLog _logger = MobileLogger.Current;

        private const string PrescriptionSettingsCacheKey = "PracticeSettings.PrescriptionSettings";

        public PracticeSettingsService(IAppServerDbContext dbContextProvider, IDralanoCache dralanoCache)
        {
            _dbContextProvider = dbContextProvider;
            _dralanoCache = dralanoCache;
        }

        public PracticeAddressDto GetPracticeAddress()
        {
            return LoadPracticeAddress();
        }

        public PracticePrescriptionSettingsDto GetPrescriptionSettings()
        {
            // This entry is shared by every caller and lasts one hour. Practice changes show up
            // only after it expires.
            var prescriptionSettings = _dralanoCache.Get<PracticePrescriptionSettingsDto>(PrescriptionSettingsCacheKey);

            // A null from the cache counts as a miss, so the settings are then loaded from the
            // database.
            if (prescriptionSettings != null)
                return prescriptionSettings;

            prescriptionSettings = LoadPrescriptionSettings();

            // Callers that miss at the same time each load from the database and each call Add
            // with their own result.
            _dralanoCache.Add(PrescriptionSettingsCacheKey, prescriptionSettings,
                new System.Runtime.Caching.CacheItemPolicy { AbsoluteExpiration = DateTime.Now.AddHours(1) });

            return prescriptionSettings;
        }
        
        public PracticeSettingsDto GetPracticeSettings()
        {
            // The using declaration keeps the context open until the mapping below has finished,
            // and disposes it when the method returns.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service");
            return GetPracticeSettings(objectContext);
        }

        /// <summary>
        /// The caller owns this context and its disposal; this overload neither opens nor disposes
        /// one.
        /// </summary>
        public PracticeSettingsDto GetPracticeSettings(ObjectContext objectContext)
        {
            return MapPracticeSettings(LoadPracticeSettings(objectContext));
        }

        public async System.Threading.Tasks.Task<PracticeSettingsDto> GetPracticeSettingsAsync(IObjectContextAsync objectContext)
        {
            // All rows are fetched with an unfiltered fetch specification and only the first is
            // mapped. Unlike LoadPracticeSettings, this path logs nothing when no row exists.
            var rows = await objectContext.GetObjectsAsync<PracticeSettings>(new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PracticeSettings))));
            return MapPracticeSettings(rows.FirstOrDefault());
        }

        public string GetCustomPortalFooter()
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service");
            return GetCustomPortalFooter(objectContext);
        }

        /// <summary>The patient portal footer text of the practice's product parameter; null when not set.</summary>
        public string GetCustomPortalFooter(ObjectContext objectContext)
        {
            return new ListProductParameterFactory(objectContext)
                .FindObject(SystemGuid.ProductParameter_PatientPortalCustomPortalFooter)?.StringValue;
        }

        // No practice settings row gives null.
        private static PracticeSettingsDto MapPracticeSettings(PracticeSettings practiceSettings)
        {
            if (practiceSettings == null)
            {
                return null;
            }

            // Prescription settings are mapped here from the same row, without going through the
            // cached copy that GetPrescriptionSettings returns.
            return new PracticeSettingsDto
            {
                PracticeName = practiceSettings.Name,
                MainAddress = new AddressDto
                {
                    Address1 = practiceSettings.MainAddress.Address1,
                    Address2 = practiceSettings.MainAddress.Address2,
                    City = practiceSettings.MainAddress.City,
                    State = practiceSettings.MainAddress.State,
                    Zip = practiceSettings.MainAddress.Zip
                },
                MainPhone = new PhoneNumberDto { PhoneNumber = practiceSettings.MainPhone.PhoneNumber },
                PrescriptionSettings = practiceSettings.Map<PracticePrescriptionSettingsDto>()
            };
        }

        public int? GetUserLockoutTimeout()
        {
            // The context is disposed when the method returns, after the parameter value has been
            // read.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service");
            
            var timeoutParameter = new ListProductParameterFactory(objectContext)
                .FindObject(SystemGuid.ProductParameterDralanoNowLockoutTimeout);
            
            // Null means the parameter is missing or holds no integer value.
            return timeoutParameter?.IntegerValueNull;
        }

        private PracticePrescriptionSettingsDto LoadPrescriptionSettings()
        {
            // Each cache miss opens its own context, separate from any context a caller may hold.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service");
            var practiceSettings = LoadPracticeSettings(objectContext);

            // If no practice settings row exists, null is passed to Map.
            return practiceSettings.Map<PracticePrescriptionSettingsDto>();
        }

        private PracticeAddressDto LoadPracticeAddress()
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service");
            var practiceSettings = LoadPracticeSettings(objectContext);

            // As in LoadPrescriptionSettings, a missing settings row passes null to Map.
            return practiceSettings.Map<PracticeAddressDto>();
        }

        private PracticeSettings LoadPracticeSettings(ObjectContext oc)
        {
            // The factory reads through the given context, and disposing that context is left to
            // the caller.
            var factory = new PracticeSettingsFactory(oc);

            // Only the first row is used. The query gives no ordering, so if there are several
            // rows, which one is used is not fixed.
            var practiceSettings = factory.FindAllObjects().Cast<PracticeSettings>().FirstOrDefault();

            if (practiceSettings == null)
            {
                // The warning is logged on every load that finds no row. Callers still receive
                // null and decide what to do with it.
                _logger.Warn("Did not find Practice Settings in database");
            }

            return practiceSettings;
        }
    }
}
