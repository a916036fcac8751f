/*
 * Converts a persisted group-appointment patient link row into a GroupVisitPatientValue. It reads
 * the demographics through Patient.Person and maps the status with CommonMapper. The interface is
 * implemented explicitly, so Map is reachable only through ITypeMapper.
 */
using cyviRix.Prm.BusinessObject;
namespace AppService.DomainLayer.Appointments.GroupVisitAppointments
{
    using AppService.DomainLayer.Appointments.GroupVisitAppointments.Values;
    using AppService.DomainLayer.Common;
    using AppService.Frameworks.Core.Mappers;

    public class GroupVisitEntityMappers : ITypeMapper<RelGroupAppointmentPatient, GroupVisitPatientValue>
    {
        GroupVisitPatientValue ITypeMapper<RelGroupAppointmentPatient, GroupVisitPatientValue>.Map(RelGroupAppointmentPatient source)
        {
            if (source == null)
                return null;

            var id = source.PatientUid;
            // Patient and Person are dereferenced without checks, and only Gender and MainAccount
            // are read null-tolerantly.
            var name = source.Patient.Person.Name;
            var lastName = source.Patient.Person.LastName;
            var firstName = source.Patient.Person.FirstName;
            var gender = source.Patient.Person.Gender?.Name;
            var age = source.Patient.Person.AgeInYears;
            // The account always comes from the person's main account here, unlike the static Map,
            // which prefers an account id from a command.
            var accountId = source.Patient.Person.MainAccount?.AccountUid;

            return new GroupVisitPatientValue(id, name, lastName, firstName, gender, age, accountId, CommonMapper.Map(source.AppointmentStatus));
        }
    }
}
