/*
 * Reads and writes the RelPersonIdentitySubject link between a person and an identity subject, and
 * gathers and checks the person data a registration needs. The two lookups go through FindRelation
 * and ToResponse, so a missing link comes back as null. The requirement methods all end in
 * Requirements, which reads the person, adds the login when asked and fails with a list of what is
 * missing; the flags each caller passes decide which fields are required.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.Identity;
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Identity;
using Neo.Core;

namespace AppService.DataAccessLayer.Identity
{
    /// <summary>
    /// The links between persons and their identity subjects (RelPersonIdentitySubject, one per person and type), and the
    /// person data each kind of registration sends: name and e-mail always, the birth date for a patient, the portal or
    /// staff login for a user.
    /// </summary>
    public class PersonIdentityService : IPersonIdentityService
    {
        public async Task<PersonIdentityResponseDto> GetPersonIdentity(IObjectContextAsync objectContext, Guid personId, RelPersonIdentitySubjectBase.Types type)
        {
            return ToResponse(await FindRelation(objectContext, "PersonUid = {0} and Type = {1}", personId, type));
        }

        public async Task<PersonIdentityResponseDto> GetPersonIdentityFromSubjectId(IObjectContextAsync objectContext, Guid subjectId, RelPersonIdentitySubjectBase.Types type)
        {
            return ToResponse(await FindRelation(objectContext, "SubjectUid = {0} and Type = {1}", subjectId, type));
        }

        /// <summary>Links the person to the subject the registration answered (replacing an earlier link of the type) and saves.</summary>
        public Task SavePersonToIdentityRelationship(ObjectContext objectContext, Guid personId, UsersRegistrationResponseDto responseDto, RelPersonIdentitySubjectBase.Types type)
        {
            var factory = new RelPersonIdentitySubjectFactory(objectContext);
            // Looking up by person and type first keeps one link per person and type: an existing
            // link is overwritten with the new subject and verification values, and a new link
            // with a fresh id is created only when none exists.
            var relation = factory.FindFirst("PersonUid = {0} and Type = {1}", personId, type) ?? factory.CreateObject(Guid.NewGuid());
            relation.PersonUid = personId;
            relation.Type = type;
            relation.SubjectUid = responseDto.SubjectId;
            relation.VerificationMessage = responseDto.VerificationMessage;
            relation.VerificationUrl = responseDto.VerificationUrl;
            // The save runs synchronously, before the already completed task is returned.
            objectContext.SaveChanges();
            return Task.CompletedTask;
        }

        /// <summary>
        /// The FHIR patient requirements are the patient ones: name, e-mail and birth date.
        /// </summary>
        public Task<CommandResult<PersonIdentityRegistrationDto>> GetFhirPatientIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid personId) =>
            GetPatientIdentityRegistrationRequirements(objectContext, personId);

        /// <summary>The provider is a person: his id is his person's.</summary>
        public Task<CommandResult<PersonIdentityRegistrationDto>> GetFhirPractitionerIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid providerId) =>
            Requirements(objectContext, providerId, false, false);

        /// <summary>
        /// Requires name and e-mail only, with neither a birth date nor a login.
        /// </summary>
        public Task<CommandResult<PersonIdentityRegistrationDto>> GetFhirPersonIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid personId) =>
            Requirements(objectContext, personId, false, false);

        public Task<CommandResult<PersonIdentityRegistrationDto>> GetPatientIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid personId) =>
            Requirements(objectContext, personId, true, false);

        /// <summary>
        /// A user needs a login besides name and e-mail, but no birth date.
        /// </summary>
        public Task<CommandResult<PersonIdentityRegistrationDto>> GetUserIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid personId) =>
            Requirements(objectContext, personId, false, true);

        /// <summary>Stores the birth date and e-mail address the portal user confirmed on the person.</summary>
        public async Task SavePersonConfirmedData(IObjectContextAsync objectContext, PortalUserDataComfirmationDto userData)
        {
            // The id must name an existing person, and the context must be an ObjectContext, since
            // it is cast for the save.
            var person = await objectContext.GetObjectFromTableAsync<Person>(userData.PersonUid);
            person.Birthdate = new NeoDate(userData.DateOfBirth);
            person.Email1 = userData.EmailAddress;
            await ((ObjectContext)objectContext).SaveChangesAsync(true);
        }

        /// <summary>The person's birth date, e-mail address and portal login; null for an unknown person.</summary>
        public async Task<PortalUserDataComfirmationDto> GetPersonConfirmationData(IObjectContextAsync objectContext, Guid id)
        {
            var person = await objectContext.GetObjectFromTableAsync<Person>(id);
            if (person == null)
                return null;
            // PersonWeb is read by the same id as the person, so a person without a portal record
            // gets a null user name.
            var personWeb = await objectContext.GetObjectFromTableAsync<PersonWeb>(id);
            // A person with no birth date gets default(DateTime), which is DateTime.MinValue,
            // rather than null.
            return new PortalUserDataComfirmationDto
            {
                PersonUid = person.PersonUid,
                DateOfBirth = person.Birthdate.AsNullable() ?? default(DateTime),
                EmailAddress = person.Email1,
                Username = personWeb?.UserName
            };
        }

        private static Task<RelPersonIdentitySubject> FindRelation(IObjectContextAsync objectContext, string qualifier, params object[] parameters)
        {
            // The qualifier's placeholders are filled from the parameters in order: {0} with the
            // person or subject id, {1} with the type.
            return objectContext.GetObjectAsync<RelPersonIdentitySubject>(new FetchSpecification<RelPersonIdentitySubject>
            {
                Qualifier = Qualifier.Format(qualifier, parameters)
            });
        }

        private static PersonIdentityResponseDto ToResponse(RelPersonIdentitySubject relation)
        {
            // Only the person id and the verification message are returned; the subject id and the
            // verification address stay on the link.
            return relation == null ? null : new PersonIdentityResponseDto { PersonId = relation.PersonUid, VerificationMessage = relation.VerificationMessage };
        }

        /// <summary>The person's registration data; a failure naming what is missing.</summary>
        private static async Task<CommandResult<PersonIdentityRegistrationDto>> Requirements(IObjectContextAsync objectContext, Guid personId, bool birthDate, bool login)
        {
            var person = await objectContext.GetObjectFromTableAsync<Person>(personId);
            if (person == null)
                return CommandResult.Failure<PersonIdentityRegistrationDto>("No person has the id " + personId + ".", 404);
            var registration = new PersonIdentityRegistrationDto
            {
                PersonId = person.PersonUid,
                FirstName = person.FirstName,
                LastName = person.LastName,
                DateOfBirth = person.Birthdate.AsNullable(),
                EmailAddress = person.Email1
            };
            if (login)
            {
                var personWeb = await objectContext.GetObjectFromTableAsync<PersonWeb>(personId);
                // The UserPRM row is fetched only when no PersonWeb exists, so a portal record
                // always decides the login, and a portal record without a user name leaves the
                // login missing.
                var user = personWeb == null ? await objectContext.GetObjectAsync<UserPRM>(new FetchSpecification<UserPRM> { Qualifier = Qualifier.Format("PersonUid = {0}", personId) }) : null;
                registration.Username = personWeb?.UserName ?? user?.Login;
            }

            var missing = new List<string>();
            // Every missing field is gathered before failing. Example: a patient with a first name
            // but no last name and no birth date fails with "…can't be registered without a name,
            // birth date."
            if (string.IsNullOrWhiteSpace(registration.FirstName) || string.IsNullOrWhiteSpace(registration.LastName))
                missing.Add("name");
            if (string.IsNullOrWhiteSpace(registration.EmailAddress))
                missing.Add("e-mail address");
            if (birthDate && registration.DateOfBirth == null)
                missing.Add("birth date");
            if (login && string.IsNullOrWhiteSpace(registration.Username))
                missing.Add("login");
            return missing.Count == 0
                ? CommandResult.Success(registration)
                : CommandResult.Failure<PersonIdentityRegistrationDto>("The person " + personId + " can't be registered without a " + string.Join(", ", missing) + ".");
        }
    }
}
