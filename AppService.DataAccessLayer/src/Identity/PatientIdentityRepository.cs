/*
 * Gives access to a person's identity record and FHIR patient registration through the person
 * identity, FHIR registration and identity services. Both methods open their own object context
 * and keep it open until the awaited service call finishes.
 */
using AppService.Core.Models.Identity;
using AppService.Core.Repositories.Identity;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.Identity;
using Neo.Core;
using System;
using System.Threading.Tasks;

namespace AppService.DataAccessLayer.Identity
{
    public class PatientIdentityRepository : IPatientIdentityRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPersonIdentityService _personIdentityService;
        private readonly IFhirPersonRegistrationService _personRegistrationService;
        private readonly IIdentityService _identityService;
        public PatientIdentityRepository(
            IAppServerDbContext dbContextProvider, IPersonIdentityService personIdentityService, IFhirPersonRegistrationService personRegistrationService, IIdentityService identityService
            )
        {
            _dbContextProvider = dbContextProvider;
            _personIdentityService = personIdentityService;
            _personRegistrationService = personRegistrationService;
            _identityService = identityService;
        }
        /// <summary>
        /// Fetches the person's Self identity, then the API resource URL and the FHIR user revoke
        /// URL, and attaches both URLs only when an identity was found.
        /// </summary>
        public async Task<PersonIdentityResponseDto> GetPersonIdentityByPersonId(Guid personId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientIdentityRepository"))
            {
                // Casts the default context to its async interface. A context that does not
                // implement IObjectContextAsync throws InvalidCastException here.
                var asyncObjectContext = (IObjectContextAsync)objectContext;
                var response = await _personIdentityService.GetPersonIdentity(asyncObjectContext, personId, cyviRix.Prm.BusinessObject.RelPersonIdentitySubjectBase.Types.Self);
                var apiResourceUrl = await _identityService.GetApiResourceUrl(asyncObjectContext);
                var userRevokeUrls = await _personRegistrationService.GetFhirUserRevokeUrl();
                // Both URLs are fetched even when no identity exists. In that case the null
                // response is returned unchanged.
                if (response != null)
                {
                    response.FhirResourceUrl = apiResourceUrl;
                    response.FhirUserRevokeUrl = userRevokeUrls.Result;
                }
                return response;
            }
        }

        /// <summary>
        /// Delegates to the FHIR registration service with a context named
        /// RegisterPatientIdentityRepository and returns its result unchanged.
        /// </summary>
        public async Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPersonIdentity(Guid personId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RegisterPatientIdentityRepository"))
            {
                return await _personRegistrationService.RegisterFhirPatient(objectContext, personId);
            }
        }
    }
}
