/*
 * Fetches, for one tracked mail, the request content it was sent with and the content of its most
 * recent provider response.
 */
using System;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.Email
{
    /// <summary>What was sent for a tracked mail and what the provider answered last.</summary>
    public class EmailTrackingAndResponseDetailService : IEmailTrackingAndResponseDetailService
    {
        private readonly IAppServerDbContext appServerDbContext;

        public EmailTrackingAndResponseDetailService(IAppServerDbContext appServerDbContext)
        {
            this.appServerDbContext = appServerDbContext;
        }

        public EmailTrackingAndResponseDetail Read(Guid emailTrackingUid)
        {
            using var context = this.appServerDbContext.GetDefaultObjectContext("EmailTrackingAndResponseDetailService");
            // Either lookup may come back null; the null-conditional reads then leave that content
            // null.
            var tracking = new EmailTrackingFactory(context).FindObject(emailTrackingUid);
            // Ordering by CreatedDateTime descending keeps only the newest response; e.g. three
            // responses yield the content of the latest.
            var response = new EmailResponseFactory(context).Find("EmailTrackingUid = {0}", emailTrackingUid)
                .OrderByDescending(r => r.CreatedDateTime).FirstOrDefault();
            return new EmailTrackingAndResponseDetail
            {
                TrackingRequestContent = tracking?.RequestContent,
                ResponseResponseContent = response?.ResponseContent
            };
        }
    }
}
