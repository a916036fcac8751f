using StructureMap;

namespace AppService.Core
{
    /// <summary>
    /// The interface engine's registrations, which the app server's base container includes.
    /// </summary>
    public partial class InterfaceEngineRegistry : Registry
    {
    }
}
