/*
 * Declares the opt-out email flow. A factory builds an ICommandWithActionResult from a processor
 * type string and a request, and exposes its repository. The email service records opt-outs and
 * reads their details by access code.
 */
using AppService.Core.Models.Messages;
using AppService.Core.Models.OptOut;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.OptOut
{
    public interface ICommandReceiverWithRequestDataAndResult<T>
    {
        global::cyviRix.Framework.Interfaces.ActionResult Execute(T requestData);
    }

    public partial interface ICommandWithActionResult
    {
    }

    public interface IOptOutCommandFactory
    {
        /// <summary>
        /// procesorType is a plain string, so the compiler cannot catch a value the factory does
        /// not recognize.
        /// </summary>
        ICommandWithActionResult Create(string procesorType, OptOutEmailRequest optOutEmailRequest);
        IOptOutRepository Repository { get; }
    }

    public interface IOptOutEmailService
    {
        CommandResult OptOutOfEmail(EmailOptOutDto emailOptOutDto);
        CommandResult<EmailOptOutDto> GetOptOutOfEmailDetails(string accessCode);
    }

    public interface IOptOutTaskMessageCreator
    {
        CommandResult<MessageDetailDto> CreateOptOutEmailTaskMessage(string messageText);
    }
}
