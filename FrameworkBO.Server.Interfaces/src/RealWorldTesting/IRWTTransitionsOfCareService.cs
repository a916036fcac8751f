/*
 * Declares one call that writes RWT metrics through a supplied ObjectContext.
 */
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.RealWorldTesting
{
    public interface IRWTTransitionsOfCareService
    {
        void WriteRWTMetrics(ObjectContext objContext);
    }
}
