/*
 * Builds a StructureMap container from the registry alone and checks that the mobile log factory
 * it resolves hands back the shared current logger.
 */
using FrameworkBO.MobileLogging;
using StructureMap;
using Xunit;

namespace FrameworkBO.Tests
{
    public class RegistryTests
    {
        [Fact]
        public void WebApiLogFactoryComesFromTheFrameworkBORegistry()
        {
            var container = new Container(x => x.AddRegistry(new FrameworkBORegistry()));

            var factory = container.GetInstance<IMobileLogFactory>();

            Assert.IsType<MobileLogFactory>(factory);
            Assert.Same(MobileLogger.Current, factory.GetCurrent());
        }
    }
}
