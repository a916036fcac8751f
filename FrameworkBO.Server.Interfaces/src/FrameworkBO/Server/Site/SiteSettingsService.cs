/*
 * Opens a short-lived object context for each call, reads the settings from the product parameter
 * table and returns them in an already-completed task. No asynchronous work is done. The context
 * is disposed before the caller sees the result, so the DTO holds only copied values.
 */
using System.Threading.Tasks;
using AppService.Core.Models.Site;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.ExternalMaterial;
using FrameworkBO.Server.Interfaces.Site;

namespace FrameworkBO.Server.Site
{
    /// <summary>The installation's settings for the web clients, from the product parameters of the request's database.</summary>
    public class SiteSettingsService : ISiteSettingsService
    {
        /// <summary>
        /// The parameter name and fallback value for the appointment queue's result limit.
        /// </summary>
        private const string ResultLimitParameter = "AppointmentQueue.ResultLimit";
        private const int ResultLimitDefault = 100;
        private readonly IAppServerDbContext _dbContextProvider;

        public SiteSettingsService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public Task<SiteSettingsDto> GetSiteSettingsAsync(ExternalMaterialServiceArguments.GetSettingArgs args = default)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("SiteSettingsService.GetSiteSettingsAsync"))
            {
                // FindFirst matches on the parameter name; a missing parameter leaves the customer
                // number or name null.
                var parameters = new ListProductParameterFactory(context);
                // EventDrivenData is true only when the parameter row exists and is not inactive;
                // a missing row gives null, which is not equal to false.
                var settings = new SiteSettingsDto
                {
                    CustomerNumber = parameters.FindFirst("ParameterName = {0}", "RegistrationCustomerNumber")?.StringValue,
                    CustomerName = parameters.FindFirst("ParameterName = {0}", "RegistrationCustomerName")?.StringValue,
                    AppointmentQueueResultLimit = ListProductParameter.GetIntegerValueWithDefault(context, ResultLimitParameter, ResultLimitDefault),
                    EventDrivenData = parameters.FindFirst("ProductParameterUid = {0}", SystemGuid.EDDProductParameter)?.Inactive == false
                };
                // A stored limit of zero or below is replaced. Example: 0 becomes 100.
                if (settings.AppointmentQueueResultLimit < 1)
                {
                    settings.AppointmentQueueResultLimit = ResultLimitDefault;
                }

                return Task.FromResult(settings);
            }
        }
    }
}
