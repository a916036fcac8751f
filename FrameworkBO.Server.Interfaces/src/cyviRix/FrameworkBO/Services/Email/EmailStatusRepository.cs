/*
 * Reads recorded email statuses for display, joining each one with its tracked mail's extracts and
 * the modifier's name.
 */
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.Email
{
    /// <summary>The recorded statuses of e-mail addresses, with the extracts of the mail each status belongs to.</summary>
    public class EmailStatusRepository : IEmailStatusRepository
    {
        private readonly IAppServerDbContext appServerDbContext;

        public EmailStatusRepository(IAppServerDbContext appServerDbContext)
        {
            this.appServerDbContext = appServerDbContext;
        }

        /// <summary>The statuses whose address is like the filter (a LIKE pattern), newest first.</summary>
        public IEnumerable<EmailStatusDto> ReadEmailStatusList(string emailAddressFilter)
        {
            using var context = this.appServerDbContext.GetDefaultObjectContext("EmailStatusRepository");
            // The filter goes into a LIKE match unchanged, so callers supply their own wildcards,
            // and an exact address lists only that address's statuses. ToList runs before the
            // context is disposed, since each item still reads EmailTracking and Person through
            // it. Missing tracking gives null extracts, and an unknown modifier gives a null name.
            return new EmailStatusFactory(context).Find("EmailAddress like {0}", emailAddressFilter)
                .OrderByDescending(s => s.LastModifiedDate)
                .Select(s => new EmailStatusDto
                {
                    EmailAddress = s.EmailAddress,
                    EmailTrackingUid = s.EmailTrackingUid,
                    SubjectExtract = s.EmailTracking == null ? null : s.EmailTracking.SubjectExtract,
                    BodyExtract = s.EmailTracking == null ? null : s.EmailTracking.BodyExtract,
                    Status = s.Status,
                    StatusExtension = s.StatusExtension,
                    Note = s.Note,
                    LastModifiedDate = s.LastModifiedDate,
                    LastModifiedByName = new PersonFactory(context).FindObject(s.LastModifiedByUid)?.FullName
                })
                .ToList();
        }
    }
}
