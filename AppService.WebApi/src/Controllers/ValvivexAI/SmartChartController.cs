/*
 * Serves a visit's smart chart: reading the chart and its summary, saving the chat, generating a
 * summary, reading settings, and deleting or updating chart actions. The two summary and chart
 * GETs return Ok with the repository value directly and skip HandleWithValidationActionResult. The
 * other actions go through that helper. The async actions await it, so for them the helper returns
 * an awaitable result.
 */
using System;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.ValvivexAI;
using AppService.Core.Repositories.OpenAI;

namespace AppService.WebApi.Controllers.ValvivexAI
{   
    [RoutePrefix("api/v1/smart-chart")]
    public class SmartChartController : PrmControllerBase
    {
        
        private readonly ISmartChartRepository _smartChartRepository;
        public SmartChartController(ISmartChartRepository smartChartRepository)
        {
            _smartChartRepository = smartChartRepository;
        }

        /// <summary>
        /// The route is unconstrained, but attribute routing orders literal segments such as
        /// settings or generate-summary ahead of this parameter route, so those requests do not
        /// land here.
        /// </summary>
        [Route("{visitId}")]
        [HttpGet]
        public IHttpActionResult GetSmartChart(Guid visitId)
        {
            return Ok(_smartChartRepository.GetSmartChartDto(visitId));
        }
        
        [Route("{visitId}")]
        [HttpPost]
        public IHttpActionResult SaveSmartChart(Guid visitId, [FromBody] SaveChatDto request)
        {
            // Only request.Chat is forwarded. It is read inside the lambda, so a missing body
            // fails within the helper's call rather than before it.
            return HandleWithValidationActionResult(()=>_smartChartRepository.UpdateVisitSmartChart(visitId, request.Chat));
        }
        
        [Route("{visitId}/summary")]
        [HttpGet]
        public IHttpActionResult GetSummary(Guid visitId)
        {
            return Ok(_smartChartRepository.GetVisitSmartChartDto(visitId));
        }

        [Route("generate-summary")]
        [HttpPost]
        public async Task<IHttpActionResult> GenerateSummary([FromBody] SoapNoteRequestDto request)
        {
            return await HandleWithValidationActionResult(()=> _smartChartRepository.GenerateVisitSmartChart(request));
        }
        
        [Route("settings")]
        [HttpGet]
        public async Task<IHttpActionResult> GetSettings()
        {
            return await HandleWithValidationActionResult(()=>_smartChartRepository.GetSmartChartSettingsAsync());
        }

        [Route("action/{smartChartActionId}")]
        [HttpDelete]
        public async Task<IHttpActionResult> DeleteAction(Guid smartChartActionId)
        {
            // This is the only call that gives the helper a second argument, the action id.
            return await HandleWithValidationActionResult(()=>_smartChartRepository.DeleteSmartChartAction(smartChartActionId), smartChartActionId);
        }
        
        /// <summary>
        /// Both paths reach the same action. Despite its name, update-action changes status here;
        /// the "action" route below is the one that updates action content.
        /// </summary>
        [Route("action-status")]
        [Route("update-action")]
        [HttpPost]
        public async Task<IHttpActionResult> UpdateSmartChartActionStatus([FromBody] System.Collections.Generic.IList<SmartChartActionUpdateStatusDto> actions)
        {
            return await HandleWithValidationActionResult(()=>_smartChartRepository.UpdateSmartChartActionStatus(actions));
        }
        
        /// <summary>
        /// Shares the "action" segment with the DELETE above, but differs by verb and has no id in
        /// the path; the ids travel inside the body list.
        /// </summary>
        [Route("action")]
        [HttpPost]
        public async Task<IHttpActionResult> UpdateSmartChartAction([FromBody] System.Collections.Generic.IList<SmartChartActionUpdateDto> actions)
        {
            return await HandleWithValidationActionResult(()=>_smartChartRepository.UpdateSmartChartAction(actions));
        }
    }
}
