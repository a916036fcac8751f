/*
 * Declares the prescription workflow repository, which builds sig text from sigwriter results,
 * searches the queue, assigns an unmatched message to a patient and updates queue items from an
 * array of item states, each result wrapped in a CommandResult.
 */
using System.Collections.Generic;
using AppService.Core.Models.Medication;
using AppService.Core.Models.RxWorkflow;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.RxWorkflow
{
    public interface IRxWorkflowRepository
    {
        CommandResult<RxWorkflowSigTextResult> GetRxWorkflowCalculatedSigText(SigwriterResultsDto sigwriterResults);
        CommandResult<IList<RxWorkflowQueueDto>> GetRxWorkflowQueue(RxWorkflowQueueSearchDto searchDto);
        CommandResult<RxWorkflowQueueDto> AssignWorkflowMessageToPatient(RxUnmatchedMessageAssignmentDto unmatchedMessageAssignment);
        CommandResult<PrescriptionQueueUpdateResponseDto> UpdateRxWorkflowQueue(PrescriptionQueueItemStateDto[] prescriptionQueueItemStates);
    }
}
