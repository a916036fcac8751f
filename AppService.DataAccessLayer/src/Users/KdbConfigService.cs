/*
 * Works out which knowledge-base configuration applies by layering candidates, each replacing the
 * previous one only when it holds a non-empty id. The visit overload loads the visit and passes
 * its rendering and billing provider ids to the main overload. ProviderKdbConfiguration applies
 * one provider's override. Guid.Empty means "none" throughout and becomes a null
 * KdbConfigurationId in the result.
 */
using System;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Users
{
    /// <summary>
    /// Resolves the knowledge-base configuration: the user's setting, replaced by the user's own provider
    /// record, replaced by the billing provider's and then the rendering provider's where they have one.
    /// </summary>
    public class KdbConfigService : IKdbConfigService
    {
        public KdbConfigurationSettingDto GetKdbConfiguration(ObjectContext context, Guid? userId, Guid? visitId)
        {
            // No visit id, or a visit that is not found, leaves both provider ids null, so only
            // the user's own settings count.
            Visit visit = visitId.HasValue ? context.GetObjectFromTable<Visit>(visitId.Value) : null;
            return GetKdbConfiguration(context, userId, visit?.RenderingProviderUid, visit?.ProviderUid);
        }

        public KdbConfigurationSettingDto GetKdbConfiguration(ObjectContext context, Guid? userId, Guid? renderingProviderId, Guid? billingProviderId)
        {
            var kdbConfigurationUid = Guid.Empty;

            UserPRM userPRM = userId.HasValue ? context.GetObjectFromTable<UserPRM>(userId.Value) : null;
            if (userPRM != null)
            {
                if (userPRM.UserSetting != null)
                {
                    // Taken even when empty; only the later steps skip empty values.
                    kdbConfigurationUid = userPRM.UserSetting.KdbConfigurationUid;
                }
                // A provider user's own configuration wins over the user setting, but only when it
                // is set.
                if (userPRM.IsProvider(out var userProvider) && userProvider.KdbConfigurationUid != Guid.Empty)
                {
                    kdbConfigurationUid = userProvider.KdbConfigurationUid;
                }
            }

            // Order matters: the rendering provider is applied last, so it wins over the billing
            // provider. Example: user setting A and billing provider B give B when the rendering
            // provider has Empty, and C when the rendering provider has C.
            kdbConfigurationUid = ProviderKdbConfiguration(context, billingProviderId, kdbConfigurationUid);
            kdbConfigurationUid = ProviderKdbConfiguration(context, renderingProviderId, kdbConfigurationUid);

            return new KdbConfigurationSettingDto
            {
                KdbConfigurationId = kdbConfigurationUid == Guid.Empty ? (Guid?)null : kdbConfigurationUid
            };
        }

        /// <summary>
        /// Returns current unchanged when the id is missing or empty, the provider is not found, or
        /// its configuration is empty. Otherwise it returns the provider's configuration.
        /// </summary>
        private static Guid ProviderKdbConfiguration(ObjectContext context, Guid? providerId, Guid current)
        {
            if (!providerId.HasValue || providerId.Value == Guid.Empty)
                return current;
            var provider = context.GetObjectFromTable<Provider>(providerId.Value);
            return provider != null && provider.KdbConfigurationUid != Guid.Empty ? provider.KdbConfigurationUid : current;
        }
    }
}
