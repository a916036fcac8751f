/*
 * Looks up the most recently modified tracking row for an address and returns only its uid.
 */
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.Email
{
    /// <summary>The mail sent to an address, as tracked.</summary>
    public class EmailTrackingRepository : IEmailTrackingRepository
    {
        private readonly IAppServerDbContext appServerDbContext;

        public EmailTrackingRepository(IAppServerDbContext appServerDbContext)
        {
            this.appServerDbContext = appServerDbContext;
        }

        /// <summary>The last mail tracked to the address; no uid when none was.</summary>
        public EmailTrackingDto ReadEmailTrackingLastRecord(string emailAddress)
        {
            // Each call opens and disposes its own context.
            using var context = this.appServerDbContext.GetDefaultObjectContext("EmailTrackingRepository");
            // Ordering by LastModifiedDate descending picks the newest row; with no match the uid
            // stays null, which EmailStatusChangeService turns into Guid.Empty.
            var last = new EmailTrackingFactory(context).Find("EmailAddress = {0}", emailAddress)
                .OrderByDescending(t => t.LastModifiedDate).FirstOrDefault();
            return new EmailTrackingDto { EmailTrackingUid = last?.EmailTrackingUid };
        }
    }
}
