/*
 * Exposes the web API service's settings as one ServiceConfiguration.
 */
namespace cyviRix.Framework.Interfaces
{
    public interface IServiceConfigurationRepository
    {
        ServiceConfiguration Configuration { get; }
    }
}
