/*
 * Exposes person registration as repository calls by forwarding each one to the registration
 * service together with a fresh default object context. Every public method follows the same
 * pattern: it opens a context labelled with the class name, awaits the service and returns its
 * CommandResult unchanged. No state is kept between calls beyond the injected dependencies. No
 * method here inspects or alters the result.
 */
using AppService.Core.Models.Identity;
using AppService.Core.Repositories.Identity;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Identity;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using System;
using System.Threading.Tasks;

namespace AppService.DataAccessLayer.Identity
{
    /// <summary>
    /// Person registration calls, each given its own object context for the duration of the awaited
    /// service call.
    /// </summary>
    public class IdentityRepository : IIdentityRepository
    {
        /// <summary>
        /// Source of object contexts. Each method asks it for a new context rather than keeping
        /// one, so calls never share a context.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IIdentityService _identityService;
        /// <summary>
        /// Does the actual registration work. Every method here passes its context and person
        /// identifier to a same-named or closely named method on it.
        /// </summary>
        private readonly IFhirPersonRegistrationService _personRegistrationService;

        /// <summary>
        /// Only the context provider and registration service are set; the identity service field
        /// stays null.
        /// </summary>
        public IdentityRepository(IAppServerDbContext dbContextProvider, IFhirPersonRegistrationService personRegistrationService)
        {
            // Nothing is null-checked here, so a null dependency surfaces only when a method first
            // uses it.
            _dbContextProvider = dbContextProvider;
            _personRegistrationService = personRegistrationService;
        }
              
        public async Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFhirPrmUser(Guid personId)
        {
            // Awaiting inside the using block keeps the context alive until the service task
            // finishes. Returning the task without await would dispose the context while the
            // registration might still be using it.
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(IdentityRepository)))
            {
                return await _personRegistrationService.RegisterFhirPrmUser(oc, personId);
            }
        }

        /// <summary>
        /// This method calls RegisterFhirPatient, the service method for patients, not the
        /// RegisterFhirPrmUser used above.
        /// </summary>
        public async Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFhirPatient(Guid personId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(IdentityRepository)))
            {
                return await _personRegistrationService.RegisterFhirPatient(oc, personId);
            }
        }

        /// <summary>
        /// Forwards to the external variant of the service call. Apart from the service method it
        /// calls, it matches RegisterFhirPrmUser.
        /// </summary>
        public async Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterExternalFhirPrmUser(Guid personId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(IdentityRepository)))
            {
                return await _personRegistrationService.RegisterExternalFhirPrmUser(oc, personId);
            }
        }

        public async Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPatient(Guid personId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(IdentityRepository)))
            {
                return await _personRegistrationService.RegisterPatient(oc, personId);
            }
        }

        public async Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterUser(Guid personId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(IdentityRepository)))
            {
                return await _personRegistrationService.RegisterUser(oc, personId);
            }
        }

        /// <summary>
        /// isPatient is passed through to the service unchanged.
        /// </summary>
        public async Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPortalUser(Guid personId, bool isPatient)
        {
            // The public name says portal user, but the service method called is
            // RegisterPatientPortalUser, whatever isPatient holds.
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(IdentityRepository)))
            {
                return await _personRegistrationService.RegisterPatientPortalUser(oc, personId, isPatient);
            }
        }

        /// <summary>
        /// isUser is passed through to the service unchanged.
        /// </summary>
        public async Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFacilityUser(Guid personId, bool isUser)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(IdentityRepository)))
            {
                return await _personRegistrationService.RegisterFacilityUser(oc, personId, isUser);
            }
        }
    }
}
