/*
 * Updates a guarantor through a PUT whose route carries the guarantor's Guid and whose body
 * carries the new data. A null body yields a 500 with a text message. Otherwise the route id is
 * written into the DTO, and the DTO goes to the guarantor repository inside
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
    public class FENBENIAGuarantorController : PrmControllerBase
    {
        private readonly IEKOSGuarantorRepository _FENBENIAGuarantorRepository;

        public FENBENIAGuarantorController(IEKOSGuarantorRepository fenbeNiaGuarantorRepository)
        {
            _FENBENIAGuarantorRepository = fenbeNiaGuarantorRepository;
        }

        [Route("api/v1/fenbenia/Guarantor/{RemoteGuarantorID}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.EligibilityTaskCreate })]
        public IHttpActionResult updateGuarantor(Guid RemoteGuarantorID, [FromBody] FENBENIAGuarantorDTO fenbeNiaGuarantorDTO)
        {
            if (fenbeNiaGuarantorDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            return HandleWithValidationActionResult(() =>
            {
                // The route value overwrites any RemoteGuarantorID sent in the body and is stored
                // as Guid.ToString()'s hyphenated 36-character text. This assignment happens only
                // when the helper runs the lambda.
                fenbeNiaGuarantorDTO.RemoteGuarantorID = RemoteGuarantorID.ToString();
                return _FENBENIAGuarantorRepository.UpdateGuarantor(fenbeNiaGuarantorDTO);

            });
        }
    }
}
