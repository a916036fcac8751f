/*
 * Copies a stored person's demographics onto a person entity, converting the stored dates to
 * nullable ones and turning lookup records into domain values through the registered mappers.
 */
using System.Linq;

using AppService.DomainLayer.Common.Entities;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Services
{
    public class PersonEntityService : IPersonEntityService
    {
        /// <summary>
        /// The race is the one at the lowest DisplayOrder, the one the patient repository puts first.
        /// </summary>
        public void CopyFromPerson(Person person, PersonEntity personEntity)
        {
            personEntity.Prefix = person.Prefix;
            personEntity.FirstName = person.FirstName;
            personEntity.MiddleName = person.MiddleName;
            personEntity.LastName = person.LastName;
            personEntity.Suffix = person.Suffix;
            personEntity.BirthDate = person.Birthdate.AsNullable();
            personEntity.DeathDate = person.Deathdate.AsNullable();
            personEntity.Gender = person.Gender.Map<GenderValue>();
            // If the person has no race links, FirstOrDefault yields null and the null-conditional
            // leaves Race null instead of throwing.
            personEntity.Race = person.RelPersonRacePerson.GetSortedList("DisplayOrder").FirstOrDefault()?.Race.Map<RaceValue>();
            // Unlike race, every ethnicity link is kept, and each is mapped from the link record
            // itself rather than from a nested lookup.
            personEntity.Ethnicity = person.RelPersonEthnicityPerson.Select(x => x.Map<EthnicityValue>()).ToList();
            personEntity.Language = person.Language.Map<LanguageValue>();
            personEntity.MaritalStatus = person.MaritalStatus.Map<MaritalStatusValue>();
            // The SSN and driver's license fields are copied as plain strings with no mapping.
            personEntity.SSN = person.SocialSecurityNumber;
            personEntity.DriversLicenseNumber = person.DriverLicenseNumber;
            personEntity.DriversLicenseState = person.DriverLicenseState;
            personEntity.Address1 = person.Address1.Map<AddressValue>();
            personEntity.Address2 = person.Address2.Map<AddressValue>();
            personEntity.Email1 = person.Email1;
            personEntity.Email2 = person.Email2;
            personEntity.Notes = person.Notes;
        }
    }
}
