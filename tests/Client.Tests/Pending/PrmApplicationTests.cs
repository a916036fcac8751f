using System;
using System.IO;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Xunit;

namespace Client.Tests
{
    // 050: the client takes its runtime context from the connection settings the logon dialog
    // reads, and its application context from the dependency container, the product resources and
    // the PRM database (hidden features kept in a product parameter row).
    public class PrmApplicationTests : IDisposable
    {
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "prm-client-" + Guid.NewGuid().ToString("N"));

        public PrmApplicationTests()
        {
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            using (var ctx = new ObjectContext("Initial Catalog=PRMClientTest"))
            {
                ListProductParameter p = new ListProductParameterFactory(ctx).CreateObject(new Guid("D203E8AB-EE4F-4608-98AB-ED2455044821"));
                p.ParameterName = "HiddenFeatures";
                p.StringValue = "SeededFeature";
                ctx.SaveChanges();
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", null);
            Directory.Delete(dataDir, true);
        }

        [Fact]
        public void ContextComesFromSettingsAndSeededDatabase()
        {
            IApplicationContext app = ClientContainer.InitializeApplicationContext();

            NameObjectCollection settings = new NameObjectCollection();
            settings.Add("application server", "localhost");
            settings.Add("remoteport", 2520);
            settings.Add("database server", "(local)");
            settings.Add("serverDB", "PRMClientTest");
            settings.Add("isCached", false);
            app.InitRuntimeContext(settings);

            Assert.Equal("PRMClientTest", PrmApplication.RuntimeContext.Server.PrmDatabase.Database);
            Assert.Equal("http://localhost:2520/", PrmApplication.RuntimeContext.MasterServer.GetURI);
            Assert.True(PrmApplication.RuntimeContext.IsDatabaseConnected(false));

            // the application's object contexts reach the database the settings name
            using (ObjectContext ctx = app.CreateDefaultObjectContext())
                Assert.Equal("SeededFeature", new ListProductParameterFactory(ctx).FindObject(new Guid("D203E8AB-EE4F-4608-98AB-ED2455044821")).StringValue);
        }
    }
}
