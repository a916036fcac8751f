/*
 * Maintains system lists through two endpoints: a POST that adds an adjustment code from a body
 * DTO, and a PUT that updates a client insurance plan identified by a route Guid. Both declare
 * EligibilityTaskCreate and reject a null body with a 500 and a text message. Both defer the
 * repository call to HandleWithValidationActionResult, typed to string.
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
    public class FENBENIASystemListController : PrmControllerBase
    {
        /// <summary>
        /// Typed as IEKOSSystemListRepository, and both actions call into it.
        /// </summary>
        private readonly IEKOSSystemListRepository _FENBENIASystemListRepository;

        public FENBENIASystemListController(IEKOSSystemListRepository fenbeNiaSystemListRepository)
        {
            _FENBENIASystemListRepository = fenbeNiaSystemListRepository;
        }

        [Route("api/v1/fenbenia/AdjustmentCode/")]
        [HttpPost]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.EligibilityTaskCreate })]
        public IHttpActionResult AddAdjustmentCode([FromBody] FENBENIAAdjustmentCodeDTO fenbeNiaAdjustmentCodeDTO)
        {
            if (fenbeNiaAdjustmentCodeDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            // The adjustment code DTO goes to the repository unchanged, since this route carries
            // no id.
            return HandleWithValidationActionResult<string>(() => _FENBENIASystemListRepository.AddAdjustmentCode(fenbeNiaAdjustmentCodeDTO));
        }

        [Route("api/v1/fenbenia/Insurance/{RemoteClientInsurancePlanID}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.EligibilityTaskCreate })]
        public IHttpActionResult updateInsurancePlan(Guid RemoteClientInsurancePlanID, [FromBody] FENBENIAInsurancePlanDTO fenbeNiaInsurancePlanDTO)
        {
            if (fenbeNiaInsurancePlanDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            return HandleWithValidationActionResult<string>(() =>
            {
                // The route Guid overwrites RemoteClientInsurancePlanID in hyphenated text form
                // before the update, so the URL decides which plan changes.
                fenbeNiaInsurancePlanDTO.RemoteClientInsurancePlanID = RemoteClientInsurancePlanID.ToString();
                return _FENBENIASystemListRepository.UpdateInsurancePlan(fenbeNiaInsurancePlanDTO);
            });
        }
    }
}
