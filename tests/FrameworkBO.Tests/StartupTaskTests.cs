using log4net;
using Xunit;

namespace FrameworkBO.Tests
{
    public class StartupTaskTests
    {
        [Fact]
        public void BridgeTaskReportsFailureWhenItsCacheIsNotConfigured()
        {
            var task = new FrameworkBO.WebServices.DALNELIO();

            Assert.False(task.Startup(LogManager.GetLogger(typeof(StartupTaskTests))));
            Assert.True(task.Stop());
        }
    }
}
