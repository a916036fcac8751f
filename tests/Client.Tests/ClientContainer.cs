using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using StructureMap;

namespace Client.Tests
{
    // The client's application context is one per process: every test starts it with the same
    // registries the client's start joins (client data, base controls).
    internal static class ClientContainer
    {
        public static IApplicationContext InitializeApplicationContext()
        {
            var container = new Container(c =>
            {
                c.AddRegistry(new PrmClientDataRegistry());
                c.AddRegistry(new PrmClientUIBaseControlsRegistry());
            });
            return PrmApplication.InitializeApplicationContext(new PrmDependencyService(container));
        }
    }
}
