using System.Xml.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>
    /// A listener the app server's web API startup task sets up, starts and stops; SetupInfo
    /// describes it for the HTTP monitor.
    /// </summary>
    public interface IStartupService
    {
        XElement SetupInfo { get; }

        void Setup(ServiceConfiguration serviceConfiguration, ServerRuntimeContext serverRuntimeContext);

        void Start();

        void Stop();
    }
}
