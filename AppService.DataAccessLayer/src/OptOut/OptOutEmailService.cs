/*
 * Carries out an email opt-out by running one or two commands from the opt-out command factory and
 * turning their ActionResult into a CommandResult. It also looks up opt-out details for an access
 * code through the opt-out repository. OptOutOfEmail runs the statement command first and the
 * patient marketing command only after that succeeds, and it logs any failure before returning.
 * Both commands get a request built from the DTO's email address.
 */
using System;
using AppService.Core.Models.OptOut;
using AppService.Core.Services.OptOut;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using FrameworkBO.MobileLogging;
using AppService.Frameworks.Validation;
using CommandResult = AppService.Frameworks.Validation.CommandResult;
using AppService.Core.Repositories;

namespace AppService.DataAccessLayer.OptOut
{
    public class OptOutEmailService : IOptOutEmailService
    {
        private readonly IOptOutCommandFactory optOutCommandFactory;
        private readonly IOptOutRepository optOutRepository;

        /// <summary>
        /// Taken from MobileLogger.Current once, when the service is constructed.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public OptOutEmailService(IOptOutCommandFactory optOutCommandFactory, IOptOutRepository optOutRepository)
        {
            this.optOutCommandFactory = optOutCommandFactory;
            this.optOutRepository = optOutRepository;
        }

        public CommandResult OptOutOfEmail(EmailOptOutDto emailOptOutDto)
        {
            if (emailOptOutDto == null)
            {
                throw new ArgumentNullException(nameof(emailOptOutDto));
            }

            // Starts as success so that a DTO with neither opt-out flag set returns Success
            // without running any command.
            ActionResult result = new ActionResult {IsSuccess = true};
  
            if (emailOptOutDto.IsOptOutStatement)
            {
                result = OptOutOfStatementEmail(emailOptOutDto);
            }

            // Marketing runs only if the statement step succeeded or was skipped. For example, a
            // failed statement opt-out leaves result holding its message, and the marketing
            // command never executes.
            if(result.IsSuccess && emailOptOutDto.IsOptOutPatientMarketing)
            {
                result = OptOutOfPatientMarketingEmail(emailOptOutDto);
            }   

            if(!result.IsSuccess)
            {
                _logger.Error("OptOutOfEmail Failure {0}", result.ResultMessage);
            }

            return result.IsSuccess ? CommandResult.Success() : CommandResult.Failure(result.ResultMessage);
        }

        public CommandResult<EmailOptOutDto> GetOptOutOfEmailDetails(string accessCode)
        {
            // Null or empty codes throw here, whereas the repository would return null, which
            // GetEmailOptOutFromAccessCode turns into a failure result.
            if (string.IsNullOrEmpty(accessCode))
            {
                throw new ArgumentNullException("emailOptOutDto.AccessCode");
            }            
       
            var result =  GetEmailOptOutFromAccessCode(accessCode);            

            if(!result.IsSuccess)
            {
                _logger.Error("GetOptOutOfEmailDetails Failure Reading AccessCode");
            }

            return result;
        }

        private ActionResult OptOutOfStatementEmail(EmailOptOutDto emailOptOutDto)
        {
            var request = CreateRequest(emailOptOutDto);
            // The request goes to the factory along with the key, and the returned command runs
            // with no arguments.
            var command = optOutCommandFactory.Create("statement", request);
            return command.Execute();
        }

        private CommandResult<EmailOptOutDto> GetEmailOptOutFromAccessCode(string accessCode)
        {
            var result = optOutRepository.GetEmailOptOutFromAccessCode(accessCode);

            // A null lookup result becomes a failure whose message includes the access code.
            if (result == null)
            {
                return CommandResult.Failure<EmailOptOutDto>(string.Format("Failure in GetEmailOptOutFromAccessCode: {0}", accessCode));
            }

            return CommandResult.Success<EmailOptOutDto>(result);
        }

        private ActionResult OptOutOfPatientMarketingEmail(EmailOptOutDto emailOptOutDto)
        {
            var request = CreateRequest(emailOptOutDto);
            var command = optOutCommandFactory.Create("patient marketing", request);
            return command.Execute();
        }

        /// <summary>
        /// Only EmailAddress is copied; the opt-out flags are consumed by OptOutOfEmail and never
        /// reach the commands.
        /// </summary>
        private OptOutEmailRequest CreateRequest(EmailOptOutDto emailOptOutDto)
        {
            return new OptOutEmailRequest
            {
                EmailAddress = emailOptOutDto.EmailAddress
            };
        }
    }
}
