/*
 * Exposes the prescription workflow queue as four POST endpoints under
 * api/v1/rxworkflow/workflow-queue. Each forwards its body DTO to one IRxWorkflowRepository method
 * inside HandleWithValidationActionResult, which produces the IHttpActionResult. The controller
 * keeps no state beside the injected repository, so the endpoints can be called in any order.
 */
using AppService.Core.Models.Medication;
using AppService.Core.Models.RxWorkflow;
using AppService.Core.Repositories.RxWorkflow;
using System.Web.Http;

namespace AppService.WebApi.Controllers.RxWorkflow
{
    public class RxWorkflowController : PrmControllerBase
    {
        private IRxWorkflowRepository _rxWorkflowRepository;

        public RxWorkflowController(IRxWorkflowRepository rxWorkflowRepository)
        {
            _rxWorkflowRepository = rxWorkflowRepository;
        }

        [Route("api/v1/rxworkflow/workflow-queue/get-calculated-sig-text")]
        [HttpPost]
        public IHttpActionResult GetRxWorkflowCalculatedSigText([FromBody] SigwriterResultsDto sigwriterResults)
        {
            // Returns the sig text the repository calculates from the posted sigwriter results;
            // nothing is stored in this controller.
            return HandleWithValidationActionResult(() => { return _rxWorkflowRepository.GetRxWorkflowCalculatedSigText(sigwriterResults); });
        }

        [Route("api/v1/rxworkflow/workflow-queue/get")]
        [HttpPost]
        public IHttpActionResult GetRxWorkflowQueue([FromBody] RxWorkflowQueueSearchDto searchDto)
        {
            return HandleWithValidationActionResult(() => { return _rxWorkflowRepository.GetRxWorkflowQueue(searchDto); });
        }

        [Route("api/v1/rxworkflow/workflow-queue/update")]
        [HttpPost]
        public IHttpActionResult UpdateRxWorkflowQueue([FromBody] PrescriptionQueueItemStateDto[] prescriptionQueueItemStates)
        {
            // Receives the whole array of queue item states in one request and passes it to the
            // repository in a single call.
            return HandleWithValidationActionResult(() => { return _rxWorkflowRepository.UpdateRxWorkflowQueue(prescriptionQueueItemStates); });
        }

        [Route("api/v1/rxworkflow/workflow-queue/assign-message-to-patient")]
        [HttpPost]
        public IHttpActionResult AssignWorkflowMessageToPatient([FromBody] RxUnmatchedMessageAssignmentDto unmatchedMessageAssignment)
        {
            return HandleWithValidationActionResult(() => { return _rxWorkflowRepository.AssignWorkflowMessageToPatient(unmatchedMessageAssignment); });
        }
    }
}
