using StructureMap;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// Registrations of the web API container for what the desktop client calls. The client
    /// endpoints themselves are registered by cyviRix.Framework's ClientEndpointRegistry, and the
    /// FrameworkBO services they use by FrameworkBORegistry.
    /// </summary>
    public class FrameworkBOClientRegistry : Registry
    {
    }
}
