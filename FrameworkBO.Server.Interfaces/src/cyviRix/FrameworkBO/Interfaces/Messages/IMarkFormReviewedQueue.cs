/*
 * Declares queueing a form-reviewed mark on the given object context from an attachment approval
 * message update command.
 */
using AppService.Core.Models.Messages.Commands;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Messages
{
    public interface IMarkFormReviewedQueue
    {
        void Queue(ObjectContext context, UpdateAAMessageCommandDto commandDto);
    }
}
