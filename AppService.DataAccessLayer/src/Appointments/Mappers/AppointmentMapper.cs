/*
 * Turns a ViewAppointment row into the AppointmentDto used for appointment lists. It derives the
 * patient's age and a formatted birth date, and reads visit completion from the first linked
 * visit. The whole row goes to the Map extension for the type, status and calendar sub-objects,
 * matching the ViewAppointment overloads of the type and status mappers here. Map is an explicit
 * interface implementation, so it can only be called through ITypeMapper.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Models.Common;
using AppService.Core.Models.Patients;
using AppService.Core.Utilities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.Appointments.Mappers
{
    public class AppointmentMapper : ITypeMapper<ViewAppointment, AppointmentDto>
    {
        AppointmentDto ITypeMapper<ViewAppointment, AppointmentDto>.Map(ViewAppointment viewAppointment)
        {
            if (viewAppointment == null)
                return null;
            // Age stays -1 and birthdate stays null when the view has no birth date, so callers
            // get -1 instead of a computed age.
            var age = -1;
            string birthdate = null;
            // A default (MinValue) birth date counts as missing. The time part is dropped first:
            // 1980-05-17 14:30 becomes 1980-05-17, which is formatted as 05/17/1980. The '/' in
            // the format string is replaced by the current culture's date separator.
            if (viewAppointment.Birthdate > DateTime.MinValue)
            {
                var birthdateDateTime = new DateTime(viewAppointment.Birthdate.Year, viewAppointment.Birthdate.Month, viewAppointment.Birthdate.Day);
                age = DateUtilities.GetAge(birthdateDateTime, DateTime.Now);
                birthdate = birthdateDateTime.ToString("MM/dd/yyyy");
            }
            // Null means no visit is linked; otherwise only the first visit's IsComplete sets the
            // flag.
            bool? isVisitCompleted = null;
            if (viewAppointment.VisitAppointment != null && viewAppointment.VisitAppointment.Count > 0)
            {
                var visit = viewAppointment.VisitAppointment[0];
                if (visit != null)
                    isVisitCompleted = visit.IsComplete ? true : false;
            }
            // IsRead is always false here.
            var appointmentDto = new AppointmentDto
            {
                Id = viewAppointment.AppointmentUid,
                Date = viewAppointment.StartDateTime,
                EndDate = viewAppointment.EndDateTime,
                Name = viewAppointment.FullName,
                Age = age,
                IsRead = false,
                AppointmentType = viewAppointment.Map<AppointmentTypeDto>(),
                AppointmentStatus = viewAppointment.Map<AppointmentStatusDto>(),
                Calendar = viewAppointment.Map<CalendarDto>(),
                IsVisitCompleted = isVisitCompleted,
                Reason = viewAppointment.Reason,
                ScheduleType = viewAppointment.ScheduleType.Map<ScheduleTypes>(),
                PatientId = viewAppointment.PatientUid.AsNullable(),
                Address = viewAppointment.AddressString,
                PhoneNumber = viewAppointment.PhoneNumber,
                BirthDate = birthdate,
                Gender = viewAppointment.Gender,
                ProviderId = viewAppointment.ProviderUid,
                ServiceSiteId = viewAppointment.ServiceSiteUid
            };
            return appointmentDto;
        }
    }
}
