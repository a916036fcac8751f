/*
 * Builds a SMART on FHIR launch address for an add-in. The add-in's FHIR client configuration
 * gives the launch address. The identity service turns an access token and the patient and visit
 * context into a launch value, and the API resource address becomes iss. The steps run in that
 * order inside one object context, and the first failure is returned as the result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.AddIns;
using FrameworkBO.Server.Interfaces.Identity;
using Neo.Core;

namespace AppService.DataAccessLayer.Identity
{
    /// <summary>
    /// The launch address of a SMART on FHIR add-in: the active FHIR client add-in's launch address, with the FHIR API
    /// (iss) and the launch value the identity provider gives for the patient and visit context (launch).
    /// </summary>
    public class FhirSmartLaunchService : IFhirSmartLaunchService
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IIdentityService _identityService;
        private readonly IAddInFHIRClientService _addInFHIRClientService;

        public FhirSmartLaunchService(IAppServerDbContext dbContextProvider, IIdentityService identityService, IAddInFHIRClientService addInFHIRClientService)
        {
            _dbContextProvider = dbContextProvider;
            _identityService = identityService;
            _addInFHIRClientService = addInFHIRClientService;
        }

        public async Task<CommandResult<string>> GetSmartFhirLaunchUrl(string addInId, string patientId = null, string visitId = null)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FhirSmartLaunchService)))
            {
                // An id that isn't a GUID is treated like an unknown add-in, with no lookup, and
                // both cases end in the 404 failure.
                var client = Guid.TryParse(addInId, out Guid addInUid) ? _addInFHIRClientService.SelectFHIRClientConfigurations(objectContext, addInUid) : null;
                if (client == null || string.IsNullOrEmpty(client.LaunchUrl))
                    return CommandResult.Failure<string>("No active FHIR client add-in with a launch address has the id " + addInId + ".", 404);

                var context = new Dictionary<string, string>();
                // Only the ids that are given enter the context, under the SMART names patient and
                // encounter; with neither id, the launch value is requested with an empty context.
                if (!string.IsNullOrEmpty(patientId))
                    context["patient"] = patientId;
                if (!string.IsNullOrEmpty(visitId))
                    context["encounter"] = visitId;

                var token = await _identityService.GetDralanoIdentityAccessToken(objectContext);
                if (token.ConvertIfFailure(out CommandResult<string> failure))
                    return failure;
                var launch = await _identityService.GetSmartFhirLaunchContextToken(objectContext, token.Result, context);
                if (launch.ConvertIfFailure(out failure))
                    return failure;
                string iss = await _identityService.GetApiResourceUrl(objectContext);

                // Both query values are escaped, and the separator depends on the address: one
                // with no ? gets ?iss=…&launch=…, while one that already has a query gets
                // &iss=…&launch=… appended.
                return CommandResult.Success(client.LaunchUrl + (client.LaunchUrl.Contains("?") ? "&" : "?")
                    + "iss=" + Uri.EscapeDataString(iss) + "&launch=" + Uri.EscapeDataString(launch.Result.Launch));
            }
        }
    }
}
