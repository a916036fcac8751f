/*
 * Holds the ServiceConfiguration given at construction and exposes it read-only, as GatewayService
 * reads it.
 */
using cyviRix.Framework.Interfaces;

namespace AppService.DataAccessLayer.Configuration
{
    public class ServiceConfigurationRepository : IServiceConfigurationRepository
    {
        public ServiceConfigurationRepository(ServiceConfiguration configuration)
        {
            this.Configuration = configuration;
        }

        public ServiceConfiguration Configuration { get; private set; }
    }
}
