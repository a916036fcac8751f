/*
 * Updates a provider through a PUT keyed by the provider's Guid in the route. The action, named
 * updateGuarantor, first checks for a null body and returns a 500 text message if there is none.
 * It then sends the body DTO to the provider repository's UpdateProvider through
 * HandleWithValidationActionResult.
 */
using AppService.Core.Models;
using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories;
using AppService.Core.Repositories.GalraNor;
using AppService.Core.Repositories.FENBENIA;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.WebApi.Controllers.GalraNor.Utils;

namespace AppService.WebApi.Controllers.FENBENIA
{
    public class FENBENIAProviderController : PrmControllerBase
    {
        private readonly IEKOSProviderRepository _fenbeNiaProviderRepository;

        public FENBENIAProviderController(IEKOSProviderRepository fenbeNiaProviderRepository)
        {
            _fenbeNiaProviderRepository = fenbeNiaProviderRepository;
        }

        [Route("api/v1/fenbenia/Provider/{RemoteProviderID}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.EligibilityTaskCreate })]
        public IHttpActionResult updateGuarantor(Guid RemoteProviderID, [FromBody] FENBENIAProviderDTO fenbeNiaProviderDTO)
        {
            if (fenbeNiaProviderDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            return HandleWithValidationActionResult(() =>
            {
                // Copies the route Guid into RemoteProviderID as hyphenated text, overriding the
                // body's value, before UpdateProvider receives the DTO. This runs only when the
                // helper invokes the lambda.
                fenbeNiaProviderDTO.RemoteProviderID = RemoteProviderID.ToString();
                return _fenbeNiaProviderRepository.UpdateProvider(fenbeNiaProviderDTO);
            });
        }
    }
}
