/*
 * Seeds rows straight into the test database through ObjectContext, then calls the notification
 * routes over HTTP with a staff or patient-portal token and checks the JSON counts and refusals.
 * The staff test links a saved message filter to the request by its Guid, so the Message count
 * reflects only the messages that filter's criteria select. The Message helper only creates
 * objects in the caller's context; they reach the database when the caller saves.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The notification counts of the staff dashboard and of the patient portal (NotificationService: the user's
    /// message filter, notes tile and calendar; the patient's portal messages, questionnaires, appointments, labs).
    /// </summary>
    public class NotificationTests : IClassFixture<ApiHost>
    {
        /// <summary>
        /// One ApiHost instance serves every test of the class through xUnit's class fixture.
        /// </summary>
        private readonly ApiHost _api;

        public NotificationTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void TheStaffNotificationsCountTheOpenMessagesOfTheUsersMessageFilter()
        {
            Guid filterUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The filter is created under filterUid so the request below can name it as
                // messageFilterId.
                var filter = new ListFilterFactory(ctx).CreateObject(filterUid);
                filter.Name = "My open messages";
                filter.Type = "ControlMessageCenterFilter";
                // The criteria select the fixture patient's messages that are not completed, which
                // is what makes the completed message below drop out of the count.
                filter.Criteria = "<Control Name=\"PatientUid\" Value=\"" + _api.PatientUid + "\"/><Control Name=\"IsCompleted\" Value=\"false\"/>";
                // Two open messages and one completed one: with the filter above, the expected
                // Message count is 2, not 3.
                Message(ctx, false);
                Message(ctx, false);
                Message(ctx, true);
                ctx.SaveChanges();
            }

            // The calendarUid is a fresh Guid that no calendar seeded here has, which is why the
            // Appointment count is expected to be 0.
            var response = _api.Send(HttpMethod.Get, "api/v1/notifications/" + _api.UserUid + "?calendarUid=" + Guid.NewGuid() + "&hideDischarged=false&messageFilterId=" + filterUid, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // ToDictionary throws if a notification type appears twice, so a repeated type fails
            // the test here.
            var counts = JArray.Parse(body).ToDictionary(n => (string)n["notificationType"], n => (int)n["count"]);
            Assert.Equal(new[] { "Appointment", "Note", "Message", "RxRefillApprovals" }, counts.Keys.ToArray());
            Assert.Equal(2, counts["Message"]);
            Assert.Equal(0, counts["Appointment"]);
        }

        [Fact]
        public void TheStaffNotificationsOfAnotherUserAreRefused()
        {
            // The path names a fresh Guid instead of the token's own user, so the route must
            // answer 403 rather than return another user's counts.
            var response = _api.Send(HttpMethod.Get, "api/v1/notifications/" + Guid.NewGuid() + "?calendarUid=" + Guid.NewGuid() + "&hideDischarged=false", _api.StaffToken());

            Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
        }

        [Fact]
        public void ThePortalNotificationsAnswerThePatientAndRefuseAnotherOne()
        {
            // The portal sign-in needs the portal licence asset, which the data here lacks: the token is the one it
            // makes for the patient.
            string token = _api.Container.GetInstance<IJsonWebTokenHandler>().GetToken(new CurrentUser
            {
                CachePartition = ApiHost.ClientId,
                ClientId = ApiHost.ClientId,
                DeviceId = Guid.NewGuid().ToString(),
                UserId = _api.PatientUid,
                Username = @"PRM\ptest",
                TokenType = TokenType.PatientPortalLogin
            });

            // The path names the same patient the token was made for.
            var response = _api.Send(HttpMethod.Get, "api/patient/v1/notifications/patientportal/" + _api.PatientUid, token);
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            var types = JArray.Parse(body).Select(n => (string)n["notificationType"]).ToArray();
            // The first three types are checked in order; Labs only has to appear somewhere in the
            // list.
            Assert.Equal(new[] { "Messages", "Questionnaire", "Appointments" }, types.Take(3).ToArray());
            Assert.Contains("Labs", types);
            // The same patient token asking for the staff user's Guid must be refused.
            Assert.Equal(HttpStatusCode.Forbidden, _api.Send(HttpMethod.Get, "api/patient/v1/notifications/patientportal/" + _api.UserUid, token).StatusCode);
        }

        /// <summary>
        /// Creates one refill-type message for the fixture patient and a MessageUser row linking it
        /// to the fixture user; a completed message is marked complete by that user. Nothing is
        /// saved here, the caller's SaveChanges writes it.
        /// </summary>
        private void Message(ObjectContext ctx, bool completed)
        {
            Message message = new MessageFactory(ctx).CreateObject();
            message.MessageTypeUid = SystemGuid.ERxRefillMessageType;
            message.PersonUid = _api.PatientUid;
            message.Header = "Refill for Pat Test";
            if (completed)
                message.Complete(_api.UserUid);
            MessageUser user = new MessageUserFactory(ctx).CreateObject();
            user.MessageUid = message.MessageUid;
            user.UserUid = _api.UserUid;
        }
    }
}
