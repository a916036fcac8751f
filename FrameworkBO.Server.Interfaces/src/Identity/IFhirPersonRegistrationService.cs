/*
 * Declares person registration and identity lookups keyed by a person Guid. Every Register method
 * takes a synchronous ObjectContext and returns a CommandResult with a
 * PersonIdentityRegistrationResponseDto. The identity lookups and the confirmation-data methods
 * take an IObjectContextAsync instead. IsLicensedForFhir is the only member that isn't async.
 */
using AppService.Core.Models.Identity;
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation;
using Neo.Core;
using System;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Identity
{
	public interface IFhirPersonRegistrationService
	{
		Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFhirPrmUser(ObjectContext objectContext, Guid personId);
		Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFhirPatient(ObjectContext objectContext, Guid personId);
		Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPatient(ObjectContext objectContext, Guid personId);
		Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterUser(ObjectContext objectContext, Guid personId);
		Task<CommandResult<string>> GetFhirUserRevokeUrl();
		Task<CommandResult<string>> GetFhirUserReset(Guid personId);
		/// <summary>
		/// Keyed by the identity subject Guid instead of the person Guid. Like GetPersonIdentity
		/// below, it also takes a RelPersonIdentitySubjectBase.Types value.
		/// </summary>
		Task<PersonIdentityResponseDto> GetPersonIdentityFromSubjectId(IObjectContextAsync objectContext, Guid subjectId, cyviRix.Prm.BusinessObject.RelPersonIdentitySubjectBase.Types type);
		Task<PersonIdentityResponseDto> GetPersonIdentity(IObjectContextAsync objectContext, Guid personId, cyviRix.Prm.BusinessObject.RelPersonIdentitySubjectBase.Types type);
		Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterExternalFhirPrmUser(ObjectContext objectContext, Guid personId);
		bool IsLicensedForFhir();
		/// <summary>
		/// Returns a bool here, whereas IPersonIdentityService.SavePersonConfirmedData returns a
		/// plain Task.
		/// </summary>
		Task<bool> SavePersonConfirmedData(IObjectContextAsync objectContext, PortalUserDataComfirmationDto userData);
		Task<PortalUserDataComfirmationDto> GetPersonConfirmationData(IObjectContextAsync objectContext, Guid id);
		/// <summary>
		/// This method and RegisterPatientPortalUser are the only Register methods that take a bool
		/// as well as the person Guid.
		/// </summary>
		Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFacilityUser(ObjectContext objectContext, Guid personId, bool isPRMUser);
		Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPatientPortalUser(ObjectContext objectContext, Guid personId, bool isPatient);
	}
}
