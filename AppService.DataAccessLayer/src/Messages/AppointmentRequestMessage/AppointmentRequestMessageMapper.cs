/*
 * Turns a stored appointment request message entity into the patient-facing DTO by copying four
 * fields from the entity's survey. Map is implemented explicitly, so callers reach it only through
 * the ITypeMapper interface.
 */
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Messages.AppointmentRequestMessage
{
    public class AppointmentRequestMessageMapper : ITypeMapper<AppointmentRequestMessageEntity, PatientAppointmentRequestDto>
    {
        PatientAppointmentRequestDto ITypeMapper<AppointmentRequestMessageEntity, PatientAppointmentRequestDto>.Map(AppointmentRequestMessageEntity source)
        {
            // A null entity maps to null rather than to an empty DTO.
            if (source == null)
            {
                return null;
            }

            // Every copied value is read from AppointmentRequestMessageSurvey, not from the entity
            // itself.
            return new PatientAppointmentRequestDto
            {
                AppointmentTypeId = source.AppointmentRequestMessageSurvey.AppointmentTypeId,
                CalendarId = source.AppointmentRequestMessageSurvey.CalendarId,
                Reason = source.AppointmentRequestMessageSurvey.Reason,
                RequestDateTime = source.AppointmentRequestMessageSurvey.RequestDateTime
            };
        }
    }
}
