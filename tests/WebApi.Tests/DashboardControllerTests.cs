/*
 * Exercises the dashboard area's routes end to end against the shared ApiHost. Each test seeds
 * what it needs through an ObjectContext, calls routes with the staff token and checks the JSON
 * that comes back. The constructor grants the staff user three permissions before any request.
 * Most calls go through Send, which fails the test with the URL, status and body on anything but
 * OK; Json parses that body as an object. Several tests chain calls, creating an item, changing it
 * and reading it back, so each later request depends on ids an earlier one returned.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The dashboard area's controllers (configuration, find controls, lists, rooms and the appointment queue, settings,
    /// the patient header and its details, system status, reports) through their routes, with a staff token on the host's data.
    /// </summary>
    public class DashboardControllerTests : IClassFixture<ApiHost>
    {
        /// <summary>
        /// Status uid given to both appointments of the rooms-and-queue test; the event-driven test
        /// leaves its appointment without one.
        /// </summary>
        private static readonly Guid Scheduled = new Guid("e492cf3c-6d76-5d1d-bb03-8eef8b116672");
        private readonly ApiHost _api;

        public DashboardControllerTests(ApiHost api)
        {
            _api = api;
            // The user's access control is cached at its first check, so the grants come first.
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // A permission whose security id already exists is skipped, so each grant is
                // written once even though xUnit constructs the class for every test. Each new
                // permission gets a fresh security group and a full-mask grant to the staff user.
                foreach (var permission in new[] { "Base", "EditlistsAccesstab", "EditDashboards" })
                {
                    if (new ListSecurityFactory(ctx).FindFirst("Id = {0}", permission) != null)
                        continue;
                    var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                    security.Id = security.Name = permission;
                    security.SecurityGroupUid = Guid.NewGuid();
                    var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                    grant.ObjectName = permission;
                    grant.UserPRMUid = _api.UserUid;
                    grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                }
                ctx.SaveChanges();
            }
        }

        [Fact]
        public void AUIConfigurationIsSavedAndReadBack()
        {
            // save-as creates the configuration and returns its key in pk. save then rewrites that
            // row's data from {tiles:1} to {tiles:2}, so the read must show the second value.
            var saved = Json(HttpMethod.Post, "api/v1/configuration/save-as",
                "{\"dataTypeId\":\"" + SystemGuid.UIConfigurationDataTypeHomepage + "\",\"name\":\"Front desk\",\"data\":\"{tiles:1}\"}");
            string pk = (string)saved["pk"];
            Json(HttpMethod.Post, "api/v1/configuration/save", "{\"pk\":\"" + pk + "\",\"name\":\"Front desk\",\"data\":\"{tiles:2}\"}");

            var read = Json(HttpMethod.Get, "api/v1/configuration/get/" + pk);

            Assert.Equal("Front desk", (string)read["name"]);
            Assert.Equal("{tiles:2}", (string)read["data"]);
        }

        [Fact]
        public void AFindControlListsThePatientsOfASearch()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // ViewFindPatient is a view in SQL Server; the data-file store keeps its rows as a table.
                foreach (var name in new[] { "Test", "Other" })
                {
                    // Only the Test row takes the host patient's uid, so the single match can be
                    // checked against PatientUid.
                    var row = new ViewFindPatientFactory(ctx).CreateObject(name == "Test" ? _api.PatientUid : Guid.NewGuid());
                    row.SetProperty("LastName", name);
                    row.SetProperty("FirstName", "Pat");
                    row.SetProperty("Inactive", false);
                }
                ctx.SaveChanges();
            }

            // The lower-case tes must match the last name Test and not Other, so the search has to
            // ignore case and return exactly one row.
            var found = Json(HttpMethod.Post, "api/v1/findcontrol/id/ViewFindPatient/search", "{\"searchText\":\"tes\"}");

            var rows = (JArray)found["rows"];
            Assert.Single(rows);
            Assert.Equal(_api.PatientUid, (Guid)rows[0]["PersonUid"]);
        }

        [Fact]
        public void TheListEditorsRoomsAreEdited()
        {
            var lists = (JArray)JToken.Parse(Send(HttpMethod.Get, "api/v1/list-editor/lists"));
            Assert.Contains(lists, l => (string)l["findControlId"] == "ListRoom");

            // A PUT to the item route without a key creates a room and returns its RoomUid. The
            // second PUT, with the key, sends only Name, and the read back must show the rename.
            var created = Json(HttpMethod.Put, "api/v1/findcontrol/id/ListRoom/item", "{\"Name\":\"Exam 1\",\"DisplayOrder\":1}");
            string pk = (string)created["RoomUid"];
            Json(HttpMethod.Put, "api/v1/findcontrol/id/ListRoom/item/" + pk, "{\"Name\":\"Exam 1A\"}");

            Assert.Equal("Exam 1A", (string)Json(HttpMethod.Get, "api/v1/findcontrol/id/ListRoom/item/" + pk)["Name"]);
        }

        [Fact]
        public void TheRoomsAndTheAppointmentQueueOfADay()
        {
            Guid calendarUid = Guid.NewGuid(), roomUid = Guid.NewGuid(), appointmentUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var calendar = new ListCalendarFactory(ctx).CreateObject(calendarUid);
                calendar.Name = "Dr. Lee";
                calendar.DisplayInterval = 15;
                var room = new ListRoomFactory(ctx).CreateObject(roomUid);
                room.Name = "Room 7";
                // Both appointments run from 9:00 to 9:15 (9.25 hours past midnight), one today
                // and one tomorrow. The queue asked for today's date must return only the first.
                foreach (var (uid, day) in new[] { (appointmentUid, DateTime.Today), (Guid.NewGuid(), DateTime.Today.AddDays(1)) })
                {
                    var appointment = new AppointmentFactory(ctx).CreateObject(uid);
                    appointment.PatientUid = _api.PatientUid;
                    appointment.CalendarUid = calendarUid;
                    appointment.FinancialCenterUid = Guid.NewGuid();
                    appointment.AppointmentStatusUid = Scheduled;
                    appointment.StartDateTime = day.AddHours(9);
                    appointment.EndDateTime = day.AddHours(9.25);
                }
                ctx.SaveChanges();
            }

            var rooms = (JArray)JToken.Parse(Send(HttpMethod.Post, "api/v1/rooms", "{}"));
            Assert.Contains(rooms, r => (Guid)r["id"] == roomUid);

            var queue = (JArray)Json(HttpMethod.Post, "api/v1/appointment-queue/appointments",
                "{\"calendarIds\":[\"" + calendarUid + "\"],\"startDate\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\"}")["appointments"];
            Assert.Equal(appointmentUid, (Guid)queue.Single()["appointmentId"]);
            Assert.Contains("Test", (string)queue[0]["patientName"]);

            // Placing the appointment in the room answers with that room's name, Room 7.
            var moved = Json(HttpMethod.Put, "api/v1/appointment-queue/room", "{\"appointmentId\":\"" + appointmentUid + "\",\"roomId\":\"" + roomUid + "\"}");
            Assert.Equal("Room 7", (string)moved["roomName"]);
        }

        [Fact]
        public void WithEventDrivenDataTheQueueAnswersTheStatusAloneWhileNothingChanged()
        {
            Guid calendarUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Reuses the event-driven data parameter if an earlier test made it, and sets its
                // name either way.
                var edd = new ListProductParameterFactory(ctx).FindObject(SystemGuid.EDDProductParameter) ?? new ListProductParameterFactory(ctx).CreateObject(SystemGuid.EDDProductParameter);
                edd.ParameterName = "EventDrivenData";
                var calendar = new ListCalendarFactory(ctx).CreateObject(calendarUid);
                calendar.Name = "Dr. Ray";
                calendar.DisplayInterval = 15;
                var appointment = new AppointmentFactory(ctx).CreateObject(Guid.NewGuid());
                appointment.PatientUid = _api.PatientUid;
                appointment.CalendarUid = calendarUid;
                appointment.FinancialCenterUid = Guid.NewGuid();
                appointment.StartDateTime = DateTime.Today.AddHours(11);
                appointment.EndDateTime = DateTime.Today.AddHours(11.25);
                ctx.SaveChanges();
            }
            // The same body, profileId included, is posted twice, so the second call follows the
            // first with nothing changed in between.
            string request = "{\"calendarIds\":[\"" + calendarUid + "\"],\"profileId\":\"" + Guid.NewGuid() + "\"}";

            var first = Json(HttpMethod.Post, "api/v1/appointment-queue/appointments", request);
            var second = Json(HttpMethod.Post, "api/v1/appointment-queue/appointments", request);

            // The first call reports a change and returns the appointment; the second reports no
            // change and returns no appointments.
            Assert.Equal("True", (string)first["eddResultStatus"]["changeDetected"]);
            Assert.Single((JArray)first["appointments"]);
            Assert.Equal("False", (string)second["eddResultStatus"]["changeDetected"]);
            Assert.Empty((JArray)second["appointments"]);
        }

        [Fact]
        public void TheSiteSettingsAreReadAndOneIsChanged()
        {
            var settings = Json(HttpMethod.Get, "api/v1/settings/site-settings");
            Assert.Equal(ApiHost.ClientId, (string)settings["customerNumber"]);
            // With no stored value the limit reads 100. After the parameter is set to 25 and
            // saved, the next read shows 25, so the route does not keep its first answer.
            Assert.Equal(100, (int)settings["appointmentQueueResultLimit"]);

            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                ListProductParameter.SetParameterValue(ctx, "AppointmentQueue.ResultLimit", 25, true);
                ctx.SaveChanges();
            }

            Assert.Equal(25, (int)Json(HttpMethod.Get, "api/v1/settings/site-settings")["appointmentQueueResultLimit"]);
        }

        [Fact]
        public void APatientDashboardOfThePracticeIsChangedAndReadBack()
        {
            // The dashboard is created with an allergies tile. The PUT then replaces both its name
            // and its tiles, so the read back must show Rounds and none of the first tile.
            string id = (string)Json(HttpMethod.Post, "api/v1/settings/patient-dashboards/", "{\"name\":\"Resident\",\"phoneTiles\":[" + Tile("allergies", 1) + "]}")["id"];
            Json(HttpMethod.Put, "api/v1/settings/patient-dashboards/" + id, "{\"name\":\"Rounds\",\"phoneTiles\":[" + Tile("vitals", 11) + "," + Tile("attachments", 13) + "]}");

            var read = JArray.Parse(Send(HttpMethod.Get, "api/v1/settings/patient-dashboards/")).Single(d => (string)d["id"] == id);

            Assert.Equal("Rounds", (string)read["name"]);
            // The attachments tile needs a feature (AttachmentWidget) the client did not name.
            Assert.Equal("vitals", (string)((JArray)read["phoneTiles"]).Single()["name"]);
        }

        [Fact]
        public void TheUserSettingsReadPastTheirCacheStopAtTheLicence()
        {
            _api.AdmitUser(_api.UserUid);
            Assert.Equal(_api.UserUid, (Guid)Json(HttpMethod.Post, "api/v1/settings/user-settings", "[]")["userId"]);

            // After AdmitUser the plain call answers with the staff user's id. The same call with
            // ignoreCache=true is refused with BadRequest and a message containing not licensed.
            var refused = _api.Send(HttpMethod.Post, "api/v1/settings/user-settings?ignoreCache=true", _api.StaffToken(), "[]");

            Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
            Assert.Contains("not licensed", refused.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void ThePatientHeaderNamesThePatient()
        {
            var header = Json(HttpMethod.Get, "api/v1/patients/" + _api.PatientUid + "/header");

            // Test and Pat are the host patient's last and first names, read from the answer's
            // result wrapper.
            Assert.Equal("Test", (string)header["result"]["lastName"]);
            Assert.Equal("Pat", (string)header["result"]["firstName"]);
        }

        [Fact]
        public void ThePatientsHeaderDetailsAnswer()
        {
            // Only checks that the details route answers OK with a JSON object for the host
            // patient.
            Assert.NotNull(Json(HttpMethod.Get, "api/v1/patients/" + _api.PatientUid + "/details"));
        }

        // The status service answers nothing here: the route reports that as Unknown, with no outages, and keeps the
        // report for the next request.
        [Fact]
        public void AStatusServiceThatAnswersNothingIsReportedUnknownAndTheReportIsKept()
        {
            JObject first = Json(HttpMethod.Get, "api/v1/system-status/outages");
            JObject second = Json(HttpMethod.Get, "api/v1/system-status/outages");

            Assert.Equal("Unknown", (string)first["indication"]);
            Assert.Empty((JArray)first["outages"]);
            // Equal retrievedAt times show that the second request was answered from the report
            // the first one kept.
            Assert.Equal((DateTime)first["retrievedAt"], (DateTime)second["retrievedAt"]);
        }

        [Fact]
        public void AReportIsListed()
        {
            Guid reportUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var report = new ListReportFactory(ctx).CreateObject(reportUid);
                report.Name = "Daily appointments";
                // The report is saved with HasSecurity false and one RDL row tied to it by
                // ReportUid. Its list entry must carry the name and an RDL id.
                report.HasSecurity = false;
                var rdl = new ListReportRdlFactory(ctx).CreateObject(Guid.NewGuid());
                rdl.ReportUid = reportUid;
                rdl.Name = "Daily appointments";
                rdl.ReportDefinition = "<Report/>";
                ctx.SaveChanges();
            }

            var reports = (JArray)JToken.Parse(Send(HttpMethod.Get, "api/v1/report/list"));

            var listed = reports.Single(r => (Guid)r["id"] == reportUid);
            Assert.Equal("Daily appointments", (string)listed["name"]);
            Assert.NotNull((string)listed["reportRdlId"]);
        }

        /// <summary>
        /// Builds one tile as JSON with a fresh id. The descriptor is appended as two digits to the
        /// fixed guid prefix, so 11 ends the last group in 000000000011. Only 0 to 99 keep that
        /// group at 12 characters.
        /// </summary>
        private static string Tile(string name, int descriptor) =>
            "{\"id\":\"" + Guid.NewGuid() + "\",\"name\":\"" + name + "\",\"heading\":\"" + name + "\",\"columnSpan\":1,\"tileDescriptorId\":\"259e6a7b-64a8-437c-82b7-0000000000" + descriptor.ToString("00") + "\"}";

        /// <summary>
        /// For routes that answer a JSON object; routes that return an array go through Send and
        /// JToken.Parse instead.
        /// </summary>
        private JObject Json(HttpMethod method, string url, string json = null) => JObject.Parse(Send(method, url, json));

        /// <summary>
        /// Sends with the staff token and returns the body. The failure message leads with the URL,
        /// so a chained test shows which call failed.
        /// </summary>
        private string Send(HttpMethod method, string url, string json = null)
        {
            var response = _api.Send(method, url, _api.StaffToken(), json);
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, url + ": " + response.StatusCode + " " + body);
            return body;
        }
    }
}
