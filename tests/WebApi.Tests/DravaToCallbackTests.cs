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
    /// The premium patient portal's (DravaTo's) callback routes: a callback authenticates with the credentials the
    /// practice sent the portal, which the practice keeps nowhere here (the source names no place for them).
    /// </summary>
    public class DravaToCallbackTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public DravaToCallbackTests(ApiHost api)
        {
            _api = api;
        }

        // Credentials made and marked sent are not kept, so the callback is refused before its handler and queues nothing.
        [Fact]
        public void AnEventCallbackIsRefusedWithoutCredentialsThePracticeKept()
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

            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
            Assert.Equal("DravaTo credentials not valid", refused.Content.ReadAsStringAsync().Result);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Empty(new IcBackgroundTaskQueueFactory(ctx).FindAllObjects());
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
