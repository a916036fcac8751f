/*
 * Picks the opt-out email command for a processor type name and wraps it together with the
 * request, so the caller receives a command ready to execute. Matching ignores case, each call
 * builds a new command sharing the factory's repository and message creator, and the repository
 * itself is exposed to callers.
 */
using System;
using AppService.Core.Models.OptOut;
using AppService.Core.Repositories;
using AppService.Core.Services.OptOut;
using cyviRix.Framework.Util;


namespace AppService.DataAccessLayer.OptOut.Commands
{
    public class OptOutCommandFactory : IOptOutCommandFactory
    {
        private readonly IOptOutRepository optOutRepository;
        private readonly IOptOutTaskMessageCreator optOutTaskMessageCreator;

        public OptOutCommandFactory(IOptOutRepository optOutRepository,IOptOutTaskMessageCreator optOutTaskMessageCreator)
        {
            this.optOutRepository = optOutRepository;
            this.optOutTaskMessageCreator = optOutTaskMessageCreator;
        }

        /// <summary>
        /// Only "statement" and "patient marketing" are accepted, in any casing; other text throws
        /// ArgumentOutOfRangeException with the type as parameter name, and a null type throws when
        /// Equals is called on it.
        /// </summary>
        public ICommandWithActionResult Create(string procesorType, OptOutEmailRequest optOutEmailRequest)
        {
            if (procesorType.Equals("statement", StringComparison.InvariantCultureIgnoreCase))
                return new CommandWithRequestDataAndResult<OptOutEmailRequest>
                        (new OptOutStatementEmailCommand(optOutRepository, optOutTaskMessageCreator),optOutEmailRequest);
            if (procesorType.Equals("patient marketing", StringComparison.InvariantCultureIgnoreCase))
                return new CommandWithRequestDataAndResult<OptOutEmailRequest>(
                    new OptOutPatientMarketingEmailCommand(optOutRepository, optOutTaskMessageCreator),
                    optOutEmailRequest);
            throw new ArgumentOutOfRangeException(procesorType);
        }

        public IOptOutRepository Repository => optOutRepository;
    }
}
