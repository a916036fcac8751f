/*
 * Opts every account responsible party found for a statement email address out of paperless
 * statement email, then files a task message listing them. Execute looks the parties up by address
 * and returns success with no changes when none match; otherwise it sets their paperless statement
 * flag to No, builds an RTF message text and hands it to the task message creator. The opt-out is
 * written before the message is attempted, so a failed message still leaves the parties opted out,
 * and the result then carries an error text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AppService.Core.Models.Messages;
using AppService.Core.Models.OptOut;
using AppService.Core.Repositories;
using AppService.Core.Services.OptOut;
using AppService.Frameworks.Validation;
using FrameworkBO.FormattingTemplates;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;


namespace AppService.DataAccessLayer.OptOut.Commands
{
    public class OptOutStatementEmailCommand : ICommandReceiverWithRequestDataAndResult<OptOutEmailRequest>
    {
        private readonly IOptOutRepository optOutRepository;
        private readonly IOptOutTaskMessageCreator optOutTaskMessageCreator;

        /// <summary>
        /// The logger is taken from MobileLogger.Current each time a command instance is created.
        /// </summary>
        readonly IMobileLog _logger = MobileLogger.Current;

        public OptOutStatementEmailCommand(IOptOutRepository optOutRepository, IOptOutTaskMessageCreator optOutTaskMessageCreator)
        {
            this.optOutRepository = optOutRepository;
            this.optOutTaskMessageCreator = optOutTaskMessageCreator;
        }

        public ActionResult Execute(OptOutEmailRequest optOutEmailRequest)
        {
            
            // ToList runs the lookup once so the same parties are used for both the opt-out and
            // the message text.
            var accountInfoEmailDtos = optOutRepository.GetOptOutAccountResponsiblePartyStatementInfo(optOutEmailRequest.EmailAddress).ToList();
            if (!accountInfoEmailDtos.Any())
            {
                return new ActionResult() { IsSuccess = true };
            }

            OptOutOfEmail(accountInfoEmailDtos);
            string messageText = CreateTaskMessageText(accountInfoEmailDtos, optOutEmailRequest.EmailAddress);
            return CreateTaskMessage(messageText);
        }

        private void OptOutOfEmail(IEnumerable<OptOutAccountResponsiblePartyStatementInfoEmailDto> list)
        {
            // All parties are opted out in a single repository call using only their uids.
            var uidList = list.Select(x => x.AccountResponsiblePartyUid).ToList();
            optOutRepository.OptOutOfEmail(uidList, AccountResponsiblePartyBase.SendPaperlessStatementss.No);
        }

        private ActionResult CreateTaskMessage(string messageText)
        {
           var result = optOutTaskMessageCreator.CreateOptOutEmailTaskMessage(messageText);
           if (result.IsSuccess)
           {
               return new ActionResult() { IsSuccess = true };
           }

           // A failed result without validation details gets a fixed fallback text, so
           // ResultMessage is never empty on failure.
           string errorString =GetErrorFromCommandResult(result);

           if (string.IsNullOrEmpty(errorString))
           {
               errorString = "Email Unsubscribed, no message sent";
           } 
             
           return new ActionResult() { IsSuccess = false, ResultMessage =  errorString};
        }


        private string CreateTaskMessageText(IEnumerable<OptOutAccountResponsiblePartyStatementInfoEmailDto> list, string emailAddres)
        {
            var sb = new StringBuilder();
            sb.AppendLine("The following Account Responsible Parties have been opted out of Statement Email Messages:");
            foreach (var dto in list)
            {
                // One line per party, with the requested address repeated on each line.
                var lineText = $"Name: {dto.Name} ID: {dto.ExternalId} Email Address {emailAddres}";
                sb.AppendLine(lineText);
            }

            var text = sb.ToString();
            _logger.Error(text);
            // The plain text is logged, and the RTF form is what goes into the task message.
            return  TXTextControlUtil.ConvertTextToRtf(text);
            
        }

        /// <summary>
        /// Returns null when there is no validation result; otherwise only the first error's
        /// message, and further errors are dropped.
        /// </summary>
        private string GetErrorFromCommandResult(CommandResult<MessageDetailDto> result)
        {
            if (result.ValidationResult == null)
            {
                return null;
            }
            return result.ValidationResult.Errors[0].ErrorMessage;
        }

    }
}
