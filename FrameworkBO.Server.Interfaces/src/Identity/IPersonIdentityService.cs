/*
 * Declares lookups of a person's identity, saving of the person-to-identity relationship,
 * confirmation data, and gathering of registration requirements. Each of the five requirement
 * methods takes an IObjectContextAsync and a Guid. Each returns a CommandResult carrying a
 * PersonIdentityRegistrationDto, the type the PostRegister calls accept.
 */
using AppService.Core.Models.Identity;
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Identity
{
	public interface IPersonIdentityService
	{
		Task<PersonIdentityResponseDto> GetPersonIdentity(IObjectContextAsync objectContext, Guid personId, RelPersonIdentitySubjectBase.Types type);
		/// <summary>
		/// Takes a synchronous ObjectContext and the UsersRegistrationResponseDto that the
		/// PostRegister calls return, so the result of such a call can be passed straight in.
		/// </summary>
		Task SavePersonToIdentityRelationship(ObjectContext objectContext, Guid personId, UsersRegistrationResponseDto responseDto, RelPersonIdentitySubjectBase.Types type);
		Task<CommandResult<PersonIdentityRegistrationDto>> GetFhirPatientIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid personId);
		/// <summary>
		/// Keyed by providerId instead of personId, unlike the other requirement lookups.
		/// </summary>
		Task<CommandResult<PersonIdentityRegistrationDto>> GetFhirPractitionerIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid providerId);
		Task<CommandResult<PersonIdentityRegistrationDto>> GetFhirPersonIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid personId);
		Task<CommandResult<PersonIdentityRegistrationDto>> GetPatientIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid personId);
		Task<PersonIdentityResponseDto> GetPersonIdentityFromSubjectId(IObjectContextAsync objectContext, Guid subjectId, RelPersonIdentitySubjectBase.Types type);
		Task<CommandResult<PersonIdentityRegistrationDto>> GetUserIdentityRegistrationRequirements(IObjectContextAsync objectContext, Guid personId);
		Task SavePersonConfirmedData(IObjectContextAsync objectContext, PortalUserDataComfirmationDto userData);
		Task<PortalUserDataComfirmationDto> GetPersonConfirmationData(IObjectContextAsync objectContext, Guid id);
	}
}
