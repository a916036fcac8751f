// Stand-in for the registration of people with the outside identity provider / FHIR registry, which can't be had
// here: every member fails with a "not available" error, and the FHIR licence check answers unlicensed.
using System;
using System.Threading.Tasks;
using AppService.Core.Models.Identity;
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Identity;
using Neo.Core;

namespace AppService.DataAccessLayer.Identity
{
    public class FhirPersonRegistrationService : IFhirPersonRegistrationService
    {
        private const string NotAvailable = "The identity provider / FHIR registry is not available.";

        private static Task<CommandResult<T>> Refuse<T>() => Task.FromResult(CommandResult.Failure<T>(NotAvailable));

        public Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFhirPrmUser(ObjectContext objectContext, Guid personId) => Refuse<PersonIdentityRegistrationResponseDto>();
        public Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFhirPatient(ObjectContext objectContext, Guid personId) => Refuse<PersonIdentityRegistrationResponseDto>();
        public Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPatient(ObjectContext objectContext, Guid personId) => Refuse<PersonIdentityRegistrationResponseDto>();
        public Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterUser(ObjectContext objectContext, Guid personId) => Refuse<PersonIdentityRegistrationResponseDto>();
        public Task<CommandResult<string>> GetFhirUserRevokeUrl() => Refuse<string>();
        public Task<CommandResult<string>> GetFhirUserReset(Guid personId) => Refuse<string>();
        public Task<PersonIdentityResponseDto> GetPersonIdentityFromSubjectId(IObjectContextAsync objectContext, Guid subjectId, RelPersonIdentitySubjectBase.Types type) => throw new NotSupportedException(NotAvailable);
        public Task<PersonIdentityResponseDto> GetPersonIdentity(IObjectContextAsync objectContext, Guid personId, RelPersonIdentitySubjectBase.Types type) => throw new NotSupportedException(NotAvailable);
        public Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterExternalFhirPrmUser(ObjectContext objectContext, Guid personId) => Refuse<PersonIdentityRegistrationResponseDto>();
        public bool IsLicensedForFhir() => false;
        public Task<bool> SavePersonConfirmedData(IObjectContextAsync objectContext, PortalUserDataComfirmationDto userData) => throw new NotSupportedException(NotAvailable);
        public Task<PortalUserDataComfirmationDto> GetPersonConfirmationData(IObjectContextAsync objectContext, Guid id) => throw new NotSupportedException(NotAvailable);
        public Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFacilityUser(ObjectContext objectContext, Guid personId, bool isPRMUser) => Refuse<PersonIdentityRegistrationResponseDto>();
        public Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPatientPortalUser(ObjectContext objectContext, Guid personId, bool isPatient) => Refuse<PersonIdentityRegistrationResponseDto>();
    }
}
