/*
 * Flattens an Appointment business object into a search-result row of plain names and ids. Unlike
 * the other mappers here, Map is public and does no null check on the source.
 */
using AppService.Core.Models.Appointments;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Appointments.Mappers
{
    public class PatientAppointmentSearchResultMapper :
        ITypeMapper<Appointment, PatientAppointmentSearchResultDto>
    {
        public PatientAppointmentSearchResultDto Map(Appointment source)
        {
            // The ?. operators make a missing type, patient, provider, site or status give a null
            // field instead of failing. A null source throws when StartDateTime is read.
            return new PatientAppointmentSearchResultDto
            {
                Date = source.StartDateTime,
                AppointmentId = source.AppointmentUid,
                AppointmentType = source.AppointmentType?.Name,
                PatientName = source.Patient?.Person.FullName,
                RenderingProvider = source.Provider?.Person.FullName,
                ServiceSite = source.ServiceSite?.Name,
                Status = source.AppointmentStatus?.Name
            };
        }
    }
}
