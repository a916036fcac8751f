using System;
using System.Linq;
using cyviRix.FrameworkBO.DravaTo;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Framework.Interfaces;
using FrameworkBO.Server.DravaTo.Infrastructure;
using FrameworkBO.Server.DravaTo.Interfaces;
using Neo.Core;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// The premium patient portal (DravaTo) settings as the server's portal jobs read them on the job's database: the
    /// same settings the client edits (DravaToConfigurationClientService); the integration is active while it is licensed
    /// and not paused. The job error recipients are the partner's (DravaToPartnerStore).
    /// </summary>
    public class DravaToConfigurationService : IDravaToConfigurationService
    {
        private readonly DravaToConfigurationClientService _settings = new DravaToConfigurationClientService();
        private IAppServerDbContext _dbContextProvider;

        public DravaToConfigurationService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public void SetAppServerDbContext(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public string GetAuthenticationAddress() => Read(_settings.GetAuthenticationAddress);
        public string GetBaseURL() => Read(_settings.GetBaseURL);
        public string GetClientID() => Read(_settings.GetClientID);
        public string GetVendorID() => Read(_settings.GetVendorID);
        public string GetMessageLogRetentionDays() => Read(_settings.GetMessageLogRetentionDays).ToString();
        public bool IsDravaToLicensed() => Read(_settings.IsDravaToLicensed);
        public bool IsDravaToIntegrationActive() => Read(c => _settings.IsDravaToLicensed(c) && !_settings.IsDravaToJobPaused(c));
        public DravaToJobNotification GetDravaToErrorMessageRecipients() => Read(DravaToPartnerStore.ErrorMessageRecipients);

        private T Read<T>(Func<ObjectContext, T> read)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToConfigurationService)))
                return read(context);
        }
    }
}
