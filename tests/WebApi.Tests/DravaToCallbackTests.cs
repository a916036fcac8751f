using System.Net;
using System.Net.Http;
using System.Text;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The premium patient portal's (DravaTo's) callback routes: a callback authenticates with the credentials the
    /// practice sent the portal.
    /// </summary>
    public class DravaToCallbackTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public DravaToCallbackTests(ApiHost api)
        {
            _api = api;
        }

        // A callback without the portal's credentials is refused by the DravaTo check before its handler: it queues nothing.
        [Fact]
        public void AnEventCallbackWithoutCredentialsIsRefusedAndQueuesNothing()
        {
            var refused = _api.Client.PostAsync("api/v1/dravato/callback/patient-intake?clientId=" + ApiHost.ClientId,
                new StringContent("{}", Encoding.UTF8, "application/json")).Result;

            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Empty(new IcBackgroundTaskQueueFactory(ctx).FindAllObjects());
        }
    }
}
