/*
 * Maps portal login and responsible-party records to DTOs through ITypeMapper implementations.
 * PersonWeb or Person, each with a DralanoUserType, becomes a PatientLoginDto. Account or
 * RelPatientPersonWeb becomes an AccountResponsiblePartyDto. Every Map returns null for null input
 * and keeps no state, so the calls can come in any order on one instance.
 */
using AppService.Core.Models.Patients;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Lists;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Security;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public class PatientLoginMapper : ITypeMapper<PersonWeb, DralanoUserType, PatientLoginDto>, ITypeMapper<Account, AccountResponsiblePartyDto>, 
        ITypeMapper<RelPatientPersonWeb, AccountResponsiblePartyDto>, ITypeMapper<Person, DralanoUserType,PatientLoginDto>
    {
        /// <summary>
        /// Reads names, email and patient status from the attached Person. IsActive needs both an
        /// active person and PatientWebAccess, so a person with web access off reports both
        /// IsMobileUser and IsActive as false.
        /// </summary>
        public PatientLoginDto Map(PersonWeb personWeb, DralanoUserType userType)
        {
            if (personWeb == null)
            {
                return null;
            }

            return new PatientLoginDto
            {
                Id = personWeb.PersonUid,
                Login = personWeb.UserName,
                FirstName = personWeb.Person.FirstName,
                LastName = personWeb.Person.LastName,
                Email1 = personWeb.Person.Email1,
                IsMobileUser = personWeb.PatientWebAccess,
                IsActive = !personWeb.Person.Inactive && personWeb.PatientWebAccess,
                IsNewPasswordRequired = personWeb.RequireNew,
                ExpirationDate = personWeb.ExpirationDate,
                ProductConsentVersion = personWeb.ProductConsentVersionNull,
                PracticeConsentVersion = personWeb.PracticeConsentVersionNull,
                ChartConsentVersion = personWeb.ChartConsentVersionNull,
                IsPatient = personWeb.Person.PatientPerson != null,
                UserType = userType
            };
        }

        /// <summary>
        /// FullName joins first and last name with one space. Relationship goes through the Map
        /// extension to RelationshipDto. IsActivePersonWeb falls back to false when the person has
        /// no PersonWebPerson.
        /// </summary>
        public AccountResponsiblePartyDto Map(Account account)
        {
            if (account == null)
            {
                return null;
            }

            return new AccountResponsiblePartyDto
            {
                Id = account.PersonUid,
                FirstName = account.Person.FirstName,
                LastName = account.Person.LastName,
                FullName = account.Person.FirstName + " " + account.Person.LastName,
                Relationship = account.ResponsiblePartyRelationship.Map<RelationshipDto>(),
                IsPatient = account.Person.PatientPerson != null,
                IsActivePerson = !account.Person.Inactive,
                IsActivePersonWeb = account.Person?.PersonWebPerson?.PatientWebAccess ?? false
            };
        }

        /// <summary>
        /// Used for a person without a web login record. Login is not set. Mobile use, password
        /// renewal, expiry and consent versions are fixed to false or null, and IsPatient is false
        /// even if PatientPerson exists. Only IsActive reflects the person's Inactive flag.
        /// </summary>
        public PatientLoginDto Map(Person person, DralanoUserType userType)
        {
            if (person == null)
            {
                return null;
            }

            return new PatientLoginDto
            {
                Id = person.PersonUid,
                FirstName = person.FirstName,
                LastName = person.LastName,
                Email1 = person.Email1,
                IsMobileUser = false,
                IsActive = !person.Inactive,
                IsNewPasswordRequired = false,
                ExpirationDate = null,
                ProductConsentVersion = null,
                PracticeConsentVersion = null,
                ChartConsentVersion = null,
                IsPatient = false,
                UserType = userType
            };
        }

        /// <summary>
        /// Describes the patient side of the link: Id is PatientUid and the names come from
        /// Patient. Relationship is not set here, unlike in the Account mapping, so it keeps the
        /// DTO's default.
        /// </summary>
        public AccountResponsiblePartyDto Map(RelPatientPersonWeb entry)
        {
            if (entry == null)
            {
                return null;
            }

            return new AccountResponsiblePartyDto
            {
                Id = entry.PatientUid,
                FirstName = entry.Patient.FirstName,
                LastName = entry.Patient.LastName,
                FullName = entry.Patient.FirstName + " " + entry.Patient.LastName,
                IsPatient = entry.Patient.PatientPerson != null,
                IsActivePerson = !entry.Patient.Inactive,
                IsActivePersonWeb = entry.Patient?.PersonWebPerson?.PatientWebAccess ?? false
            };
        }
    }
}
