/*
 * Seeds one calendar with a repeating one-day template and a booked appointment. It then checks
 * the day-template and open-slot routes over REST, and evaluates template conflicts on an
 * appointment entity directly. The seed runs in the constructor, which xUnit calls for each test,
 * while the ApiHost database is shared across the class. The first run creates the rows, and later
 * runs find the calendar by name and only read back its uids. The appointment booked tomorrow at
 * 9:30 is what removes that slot from the open list.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.DomainLayer.Common.Values;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// A calendar's day template (its template's slots, 9:00 and 9:30 every day) and its open slots: tomorrow's 9:30
    /// is booked, so tomorrow lists 9:00 only; template slots of another type at an appointment's time conflict with it.
    /// </summary>
    public class CalendarSlotTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        private readonly Guid _calendarUid;
        private readonly Guid _typeUid;

        public CalendarSlotTests(ApiHost api)
        {
            _api = api;
            ClinicalSeed.Grant(_api, "EditAppointment");
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // A calendar found here means an earlier test of this class already seeded the
                // shared database, so both uids are re-read and nothing is added again.
                var calendar = new ListCalendarFactory(ctx).FindFirst("Name = {0}", "Dr Slot");
                if (calendar != null)
                {
                    _calendarUid = calendar.CalendarUid;
                    _typeUid = new ListAppointmentTypeFactory(ctx).FindFirst("Name = {0}", "Office visit").AppointmentTypeUid;
                    return;
                }
                var type = new ListAppointmentTypeFactory(ctx).CreateObject();
                type.Name = "Office visit";
                // The type lasts 30 minutes, the same length as each template slot.
                type.Duration = 30;
                _typeUid = type.AppointmentTypeUid;
                calendar = new ListCalendarFactory(ctx).CreateObject();
                calendar.Name = "Dr Slot";
                calendar.DisplayInterval = 15;
                _calendarUid = calendar.CalendarUid;
                var template = new ListCalendarTemplateHeadFactory(ctx).CreateObject();
                template.Name = "Mornings";
                // A one-day template with day 1 open repeats that day's slots every day.
                template.NumDays = 1;
                var day = new ListCalendarTemplateDayFactory(ctx).CreateObject();
                day.CalendarTemplateHeadUid = template.CalendarTemplateHeadUid;
                day.TemplateDay = 1;
                day.IsOpen = true;
                // 540 and 570 are minutes after midnight, that is 9:00 and 9:30, and each slot
                // runs 30 minutes, to 9:30 and 10:00.
                foreach (short start in new short[] { 540, 570 })
                {
                    var slot = new ListCalendarTemplateDaySlotFactory(ctx).CreateObject();
                    slot.CalendarTemplateDayUid = day.CalendarTemplateDayUid;
                    slot.AppointmentTypeUid = type.AppointmentTypeUid;
                    slot.StartTime = start;
                    slot.EndTime = (short)(start + 30);
                }
                var assignment = new RelCalendarCalendarTemplateHeadFactory(ctx).CreateObject();
                assignment.CalendarUid = calendar.CalendarUid;
                assignment.CalendarTemplateHeadUid = template.CalendarTemplateHeadUid;
                // The template applies from a week ago, so today and the days after it are
                // covered.
                assignment.StartDate = DateTime.Today.AddDays(-7);
                var status = new ListAppointmentStatusFactory(ctx).CreateObject();
                status.Name = "Scheduled";
                var center = new FinancialCenterFactory(ctx).CreateObject();
                center.Name = "Main";
                var booked = new AppointmentFactory(ctx).CreateObject();
                booked.CalendarUid = calendar.CalendarUid;
                booked.FinancialCenterUid = center.FinancialCenterUid;
                booked.AppointmentStatusUid = status.AppointmentStatusUid;
                booked.AppointmentTypeUid = type.AppointmentTypeUid;
                booked.PatientUid = _api.PatientUid;
                // Tomorrow from 9:30 to 10:00 covers the second slot exactly.
                booked.StartDateTime = DateTime.Today.AddDays(1).AddHours(9.5);
                booked.EndDateTime = DateTime.Today.AddDays(1).AddHours(10);
                ctx.SaveChanges();
            }
        }

        [Fact]
        public void TheDayTemplateListsTheTemplatesSlotsOfTheDay()
        {
            var slots = Get($"api/v1/calendars/{_calendarUid}/daytemplate?date={DateTime.Today.AddDays(1):yyyy-MM-dd}");

            // Both slots are listed for tomorrow although 9:30 is booked, because the day template
            // lists the template's slots, not the free ones.
            Assert.Equal(new[] { "Office visit", "Office visit" }, slots.Select(s => (string)s["appointmentType"]));
            Assert.Equal(2, slots.Count);
        }

        [Fact]
        public void TheOpenSlotsListAFreeSlotAndNotABookedOne()
        {
            // Dates are converted to local time so they compare with the local DateTime.Today
            // values the seed used.
            var starts = Get($"api/v1/calendars/{_calendarUid}/opentemplateslots?startDate={DateTime.Today:yyyy-MM-dd}&appointmentTypeId={_typeUid}")
                .Select(s => ((DateTime)s["startDate"]).ToLocalTime()).ToList();

            DateTime tomorrow = DateTime.Today.AddDays(1);
            Assert.Contains(tomorrow.AddHours(9), starts);
            // Tomorrow's 9:30 is taken by the booked appointment.
            Assert.DoesNotContain(tomorrow.AddHours(9.5), starts);
            // On the day after, 9:30 is open again, because the booking blocks only its own date.
            Assert.Contains(tomorrow.AddDays(1).AddHours(9.5), starts);
        }

        [Fact]
        public void TwoSlotsOfAnotherTypeAtTheAppointmentsTimeAreAConflict()
        {
            DateTime nine = DateTime.Today.AddDays(1).AddHours(9);
            // The entity is checked directly, without the API, and NoOverbook refuses overbooking.
            var appointment = new PatientVisitAppointmentEntity(new NoOverbook()) { StartDateTime = nine, EndDateTime = nine.AddMinutes(30) };
            Guid surgery = Guid.NewGuid();
            // Two Surgery slots span 9:00 to 9:30, the appointment's exact time, and are of a type
            // other than Office visit.
            var slots = new[]
            {
                new CalendarTemplateDaySlotValue(surgery, "Surgery", nine, nine.AddMinutes(30), false, 540, null, 30),
                new CalendarTemplateDaySlotValue(surgery, "Surgery", nine, nine.AddMinutes(30), false, 540, null, 30)
            };

            appointment.EvaluateTemplateDaySlotsInCalendarBlockedTime(slots, new AppointmentTypeValue(_typeUid, "Office visit", null, default(ColorValue), 30, false, null));

            // The violation's message names the conflicting slot's type.
            Assert.Contains(appointment.RuleViolations, v => v.Message.Contains("Surgery"));
        }

        /// <summary>
        /// The facade the entity consults about overbooking, set up here never to allow it.
        /// </summary>
        private class NoOverbook : IAppointmentFacade
        {
            public bool IsAllowedOverbook() => false;
        }

        private JArray Get(string route)
        {
            var response = _api.Send(HttpMethod.Get, route, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // Both routes answer with a JSON array; on failure, the message shows the status and
            // the body.
            return JArray.Parse(body);
        }
    }
}
