/*
 * Narrows the block statuses of all addresses to the suppressed ones: every address that is not
 * FullyAvailable, whether host blocked or only partly unsubscribed, is kept with its status.
 */
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Models;

namespace cyviRix.FrameworkBO.Services.Email
{
    /// <summary>The suppressed addresses: those whose block status holds back some mail.</summary>
    public class EmailSuppressionService : IEmailSuppressionService
    {
        private readonly IEmailStatusBlockService emailStatusBlockService;

        public EmailSuppressionService(IEmailStatusBlockService emailStatusBlockService)
        {
            this.emailStatusBlockService = emailStatusBlockService;
        }

        public Dictionary<string, EmailBlockStatus> ReadBlockStatusAll()
        {
            // The new dictionary uses the default, case-sensitive key comparer rather than the
            // source's comparer.
            return this.emailStatusBlockService.ReadBlockStatusAll()
                .Where(s => s.Value.MasterState != EmailBlockStatusMasterState.FullyAvailable)
                .ToDictionary(s => s.Key, s => s.Value);
        }
    }
}
