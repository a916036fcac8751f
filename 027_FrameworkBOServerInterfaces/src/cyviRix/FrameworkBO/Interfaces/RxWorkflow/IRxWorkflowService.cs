using System.Collections.Generic;
using AppService.Core.Models.RxWorkflow;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.RxWorkflow
{
    public interface IRxWorkflowService
    {
        CommandResult<RxWorkflowQueueDto> AssignWorkflowMessageToPatient(ObjectContext objectContext, string authorizedPrescriberIds, RxUnmatchedMessageAssignmentDto unmatchedMessageAssignment);
        CommandResult<IList<RxWorkflowQueueDto>> GetRxWorkflowQueue(ObjectContext objectContext, string authorizedPrescriberIds, RxWorkflowQueueSearchDto searchDto);
    }
}
