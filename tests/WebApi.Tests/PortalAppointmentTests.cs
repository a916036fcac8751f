/*
 * Seeds a calendar, a financial center, a Scheduled and a Cancelled status, and two appointments
 * two days ahead: one for the fixture's patient and one for a newly created other patient. With a
 * portal-login token it then checks three things: the patient reads its own appointment, and both
 * a read of and a status change on the other patient's appointment are refused. xUnit builds a new
 * instance of the class for each test, so the seed runs before each test against the fixture's
 * shared host. Each run's appointments get fresh Guids.
 */
using System;
using System.Net;
using System.Net.Http;
using AppService.Core.Models.Security;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>The patient portal's appointment routes for the signed-on patient, on its own and another patient's appointment.</summary>
    public class PortalAppointmentTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        /// <summary>
        /// Portal-login token for the fixture's patient. Every request sends it, and the route
        /// always names that same patient, so only the appointment id varies between calls.
        /// </summary>
        private readonly string _token;
        private readonly Guid _ownUid = Guid.NewGuid();
        private readonly Guid _otherUid = Guid.NewGuid();
        /// <summary>
        /// Status every seeded appointment starts in. The last assertion reads it back to show that
        /// the refused cancel wrote nothing.
        /// </summary>
        private readonly Guid _scheduledUid = Guid.NewGuid();

        public PortalAppointmentTests(ApiHost api)
        {
            _api = api;
            _token = ClinicalSeed.Token(_api, TokenType.PatientPortalLogin, _api.PatientUid);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // A random eight-hex-digit suffix after the prefix makes this identifier differ on
                // each run against the shared database.
                var other = ClinicalSeed.Patient(ctx, "Olga", "Other", "PA-" + Guid.NewGuid().ToString("N").Substring(0, 8));
                var calendar = new ListCalendarFactory(ctx).CreateObject();
                calendar.Name = "Dr Portal";
                var center = new FinancialCenterFactory(ctx).CreateObject();
                center.Name = "Main";
                new ListAppointmentStatusFactory(ctx).CreateObject(_scheduledUid).Name = "Scheduled";
                new ListAppointmentStatusFactory(ctx).CreateObject(SystemGuid.CancelledAppointmentStatusUid).Name = "Cancelled";
                // Both appointments share calendar, center, status and time slot and differ only
                // in id and patient. Any difference in the answers therefore comes from whose
                // appointment it is.
                foreach (var (uid, patientUid) in new[] { (_ownUid, _api.PatientUid), (_otherUid, other.PersonUid) })
                {
                    var appointment = new AppointmentFactory(ctx).CreateObject(uid);
                    appointment.CalendarUid = calendar.CalendarUid;
                    appointment.FinancialCenterUid = center.FinancialCenterUid;
                    appointment.AppointmentStatusUid = _scheduledUid;
                    appointment.PatientUid = patientUid;
                    appointment.StartDateTime = DateTime.Today.AddDays(2).AddHours(9);
                    appointment.EndDateTime = DateTime.Today.AddDays(2).AddHours(9.5);
                }
                ctx.SaveChanges();
            }
        }

        [Fact]
        public void ThePatientReadsItsOwnAppointmentButNotAnotherPatientsNorChangesItsStatus()
        {
            string route = $"api/patient/v1/patients/{_api.PatientUid}/appointments/";
            var own = _api.Send(HttpMethod.Get, route + _ownUid, _token);
            Assert.True(own.StatusCode == HttpStatusCode.OK, own.StatusCode + " " + own.Content.ReadAsStringAsync().Result);
            Assert.Equal(_ownUid, (Guid)JObject.Parse(own.Content.ReadAsStringAsync().Result)["id"]);

            // The other patient's appointment is requested under the token's own patient in the
            // path. The refusal therefore has to come from the appointment's patient, not from the
            // route id.
            Assert.Equal(HttpStatusCode.Forbidden, _api.Send(HttpMethod.Get, route + _otherUid, _token).StatusCode);
            Assert.Equal(HttpStatusCode.Forbidden, _api.Send(HttpMethod.Put, route + "status/" + _otherUid + "/" + SystemGuid.CancelledAppointmentStatusUid, _token).StatusCode);
            // A refused response alone doesn't show that nothing was written. So the other
            // appointment is reloaded in a fresh context and must still be Scheduled.
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal(_scheduledUid, new AppointmentFactory(ctx).FindObject(_otherUid).AppointmentStatusUid);
        }
    }
}
