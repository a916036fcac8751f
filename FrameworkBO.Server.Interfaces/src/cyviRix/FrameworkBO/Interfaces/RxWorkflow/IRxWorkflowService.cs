/*
 * Declares the prescription workflow queue operations, searching it and assigning an unmatched
 * message to a patient, each taking the list of authorized prescriber ids.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.RxWorkflow;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.RxWorkflow
{
    public interface IRxWorkflowService
    {
        CommandResult<RxWorkflowQueueDto> AssignWorkflowMessageToPatient(ObjectContext objectContext, List<Guid> authorizedPrescriberIds, RxUnmatchedMessageAssignmentDto unmatchedMessageAssignment);
        CommandResult<IList<RxWorkflowQueueDto>> GetRxWorkflowQueue(ObjectContext objectContext, List<Guid> authorizedPrescriberIds, RxWorkflowQueueSearchDto searchDto);
    }
}
