/*
 * Command that takes an email opt-out request and returns an ActionResult. Its constructor stores
 * an opt-out repository and a task message creator, and Execute answers every request with a
 * failed result.
 */
using AppService.Core.Models.OptOut;
using AppService.Core.Repositories;
using AppService.Core.Services.OptOut;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;


namespace AppService.DataAccessLayer.OptOut.Commands
{
    public class OptOutPatientMarketingEmailCommand : ICommandReceiverWithRequestDataAndResult<OptOutEmailRequest>
    {
        private readonly IOptOutRepository optOutRepository;
        private readonly IOptOutTaskMessageCreator optOutTaskMessageCreator;

        public OptOutPatientMarketingEmailCommand(IOptOutRepository optOutRepository, IOptOutTaskMessageCreator optOutTaskMessageCreator)
        {
            this.optOutRepository = optOutRepository;
            this.optOutTaskMessageCreator = optOutTaskMessageCreator;
        }

        /// <summary>
        /// The request is not read, so any email address, including null, gives IsSuccess false
        /// with the same message.
        /// </summary>
        public ActionResult Execute(OptOutEmailRequest optOutEmailRequest)
        {
            //Just a stub - no current implementation
            return new ActionResult { IsSuccess = false, ResultMessage = "OptOut of Patient Marketing Email not implemented" };
        }
    }
}
