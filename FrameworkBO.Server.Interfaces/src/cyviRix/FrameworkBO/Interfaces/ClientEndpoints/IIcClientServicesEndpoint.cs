/*
 * A single parameterless query that returns the status of the last authentication.
 */
using FrameworkBO.Server.DravaTo.Interfaces;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IIcClientServicesEndpoint
    {
        IcLastAuthenticationStatus IsLastAuthenticationSuccessful();
    }
}
