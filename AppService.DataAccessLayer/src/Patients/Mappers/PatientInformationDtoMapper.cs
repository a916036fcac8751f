/*
 * Flattens a Patient and its Person into display strings for PatientInformationDto. The birthdate
 * becomes a short date, the address becomes the street plus city-state-zip joined by one space,
 * and the four phones, email, employer name and service site name are copied across.
 */
using AppService.Core.Models.Patients.PatientInformation;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public class PatientInformationDtoMapper : ITypeMapper<Patient, PatientInformationDto>
    {
        /// <summary>
        /// Only the employer chain is null-conditional; Person, Address1 and all four phones are
        /// read directly and must be present. ServiceSite is read only when ServiceSiteUid is not
        /// Guid.Empty, so an unassigned site yields null. The birthdate follows the current
        /// culture's short date pattern, for example "3/5/1980" under en-US.
        /// </summary>
        public PatientInformationDto Map(Patient source)
        {
            if (source == null)
            {
                return null;
            }

            return new PatientInformationDto
            {
                FirstName = source.Person.FirstName,
                LastName = source.Person.LastName,
                FullName = source.Person.FullName,
                Birthdate = source.Person.Birthdate.ToShortDateString(),
                Address1 = source.Person.Address1.AddressString + " " + source.Person.Address1.CityStateZipString,
                Phone1 = source.Person.Phone1.PhoneAndType,
                Phone2 = source.Person.Phone2.PhoneAndType,
                Phone3 = source.Person.Phone3.PhoneAndType,
                Phone4 = source.Person.Phone4.PhoneAndType,
                Email = source.Person.Email1,
                CurrentEmployer = source.Person.CurrentEmployer?.Corporation?.Name,
                ServiceSite = source.ServiceSiteUid == System.Guid.Empty ? null : source.ServiceSite.Name
            };
        }
    }
}
