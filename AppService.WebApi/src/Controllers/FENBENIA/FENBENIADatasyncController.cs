/*
 * Serves three GET endpoints that bind their query-string values into DTOs and pass them to one
 * data-sync repository. Each action follows the same path: a null DTO returns a 500 with a fixed
 * text message, and otherwise the repository call is wrapped in a lambda and handed to
 * HandleWithValidationActionResult. That call is typed to string for the push-status and
 * entity-count calls and to FENBENIAPendingMessageCountResult for pending message counts. All
 * three actions declare the EligibilityTaskCreate permission. The controller holds no state beyond
 * the injected repository.
 */
using AppService.Core.Models;
using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories;
using AppService.Core.Repositories.GalraNor;
using AppService.Core.Repositories.FENBENIA;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.WebApi.Controllers.GalraNor.Utils;

namespace AppService.WebApi.Controllers.FENBENIA
{
    public class FENBENIADatasyncController : PrmControllerBase
    {
        /// <summary>
        /// Typed as IEKOSDataSyncRepository, this is the single dependency behind all three
        /// actions.
        /// </summary>
        private readonly IEKOSDataSyncRepository _FENBENIADataSyncRepository;

        public FENBENIADatasyncController(IEKOSDataSyncRepository fenbeNiaDataSyncRepository)
        {
            _FENBENIADataSyncRepository = fenbeNiaDataSyncRepository;
        }

        [Route("api/v1/fenbenia/DataSync/")]
        [HttpGet]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.EligibilityTaskCreate })]
        public IHttpActionResult dataSync([FromUri] FENBENIADataSyncDto fenbeNiaDataSyncDto)
        {
            // Stops a null bound object here, so the repository is never called with null.
            if (fenbeNiaDataSyncDto == null)
            {
                return Content(HttpStatusCode.InternalServerError, "query paramters are empty");
            }

            // The repository call sits in a lambda, so it runs only when
            // HandleWithValidationActionResult invokes it.
            return HandleWithValidationActionResult<string>(() => _FENBENIADataSyncRepository.DataPushnStatus(fenbeNiaDataSyncDto));
        }

        [Route("api/v1/fenbenia/EntityCounts/")]
        [HttpGet]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.EligibilityTaskCreate })]
        public IHttpActionResult EntityCounts([FromUri] FENBENIAEntityCount fenbeNiaEntityCount)
        {
            if (fenbeNiaEntityCount == null)
            {
                return Content(HttpStatusCode.InternalServerError, "query paramters are empty");
            }

            return HandleWithValidationActionResult<string>(() => _FENBENIADataSyncRepository.EntityCounts(fenbeNiaEntityCount));
        }

        [Route("api/v1/fenbenia/PendingMessageCounts/")]
        [HttpGet]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.EligibilityTaskCreate })]
        public IHttpActionResult GetPendingMessageCounts([FromUri] FENBENIAPendingMessageCount fenbeNiaPendingMessageCount)
        {
            if (fenbeNiaPendingMessageCount == null)
            {
                return Content(HttpStatusCode.InternalServerError, "query paramters are empty");
            }

            return HandleWithValidationActionResult<FENBENIAPendingMessageCountResult>(() => _FENBENIADataSyncRepository.GetPendingMessageCounts(fenbeNiaPendingMessageCount));
        }
    }
}
