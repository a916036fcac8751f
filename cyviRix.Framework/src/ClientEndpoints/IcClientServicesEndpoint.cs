/*
 * Reports whether the last authentication succeeded by opening a database object context, asking
 * the injected logger through it, and wrapping the returned boolean in a status object.
 */
using FrameworkBO.Server.DravaTo.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Framework.ClientEndpoints
{
    public class IcClientServicesEndpoint : IIcClientServicesEndpoint
    {
        private readonly IAppServerDbContext _appServerDbContext;
        private readonly IDravaToIcMessageLogger _dravaToIcMessageLogger;

        public IcClientServicesEndpoint(
            IAppServerDbContext appServerDbContext,
            IDravaToIcMessageLogger dravaToIcMessageLogger)
        {
            _appServerDbContext = appServerDbContext;
            _dravaToIcMessageLogger = dravaToIcMessageLogger;
        }

        public IcLastAuthenticationStatus IsLastAuthenticationSuccessful()
        {
            // The context is named after this class and method. The using declaration disposes it
            // when the method returns, after the logger has finished with it.
            using var objectContext =
                _appServerDbContext.GetDefaultObjectContext(nameof(IcClientServicesEndpoint) + "." + nameof(IsLastAuthenticationSuccessful));
            var result = _dravaToIcMessageLogger.IsLastAuthenticationSuccessful(objectContext);
            return new IcLastAuthenticationStatus {WasSuccessful = result};
        }
    }
}
