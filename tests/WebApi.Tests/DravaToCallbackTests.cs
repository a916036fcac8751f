using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.DravaTo;
using Neo.Core;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The premium patient portal's (DravaTo's) callback routes: the controller builds, and a callback authenticates
    /// with the credentials the practice sent the portal, then reaches the event handler, which keeps the licence check.
    /// </summary>
    public class DravaToCallbackTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public DravaToCallbackTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void TheCallbackControllerBuilds()
        {
            Assert.Empty(_api.ControllersThatDoNotBuild("DravaTo.DravaToCallbackController"));
        }

        // With the sent credentials the event reaches its handler, which refuses it (no licence holds DravaTo) and
        // queues nothing; other credentials are refused before it.
        [Fact]
        public void AnEventCallbackIsAuthenticatedByTheSentCredentialsAndRefusedWithoutTheLicence()
        {
            string loginPass;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var security = _api.Container.GetInstance<IDravaToSecurityService>();
                var credentials = security.CreateCredentials(ctx);
                security.SetSentUserNameLpp(ctx, credentials.userNameLpp);
                ctx.SaveChanges();
                loginPass = credentials.userNameLoginPass;
            }

            var refused = Callback(loginPass);
            Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
            Assert.Contains("DravaTo is not licensed.", refused.Content.ReadAsStringAsync().Result);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Empty(new IcBackgroundTaskQueueFactory(ctx).FindAllObjects());

            var other = Callback(loginPass.Split(':')[0] + ":not-the-password");
            Assert.Equal(HttpStatusCode.Unauthorized, other.StatusCode);
            Assert.Equal("DravaTo credentials not valid", other.Content.ReadAsStringAsync().Result);
        }

        private HttpResponseMessage Callback(string loginPass)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "api/v1/dravato/callback/patient-intake?clientId=" + ApiHost.ClientId)
            {
                Content = new StringContent("{}", Encoding.UTF8, "application/json")
            };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(loginPass)));
            return _api.Client.SendAsync(request).Result;
        }
    }
}
