using StructureMap;

namespace cyviRix.Framework
{
    /// <summary>
    /// The registrations of this assembly that the app server's containers include.
    /// </summary>
    public class FrameworkRegistry : Registry
    {
        public FrameworkRegistry()
        {
            IncludeRegistry<ClientEndpointRegistry>();
            For<FrameworkBO.Services.NCPDP.IPrescribeService>().Use<FrameworkBO.Services.NCPDP.PrescribeService>();
            For<FrameworkBO.Services.Connect.Interfaces.IConnectService>().Use<FrameworkBO.Services.Connect.ConnectService>();
        }
    }
}
