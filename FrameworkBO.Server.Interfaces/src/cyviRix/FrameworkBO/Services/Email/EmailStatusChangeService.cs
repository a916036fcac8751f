/*
 * Turns a status change request into a new EmailStatus row and, for a removed host block, deletes
 * the address's block rows, saving both through one SaveChanges on a single context.
 */
using System;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.Email
{
    /// <summary>
    /// Records a status change asked for an address as a new status of its mail (the request's, else the address's
    /// last tracked mail), its extension the unsubscribe group type of the request's send group; a removed host block
    /// also drops the address's host blocks.
    /// </summary>
    public class EmailStatusChangeService : IEmailStatusChangeService
    {
        private readonly IAppServerDbContext appServerDbContext;

        private readonly IEmailTrackingRepository emailTrackingRepository;

        public EmailStatusChangeService(IAppServerDbContext appServerDbContext, IEmailTrackingRepository emailTrackingRepository)
        {
            this.appServerDbContext = appServerDbContext;
            this.emailTrackingRepository = emailTrackingRepository;
        }

        public void Process(EmailStatusChangeRequest emailStatusChangeRequest, Guid modifiedByUid)
        {
            using var context = this.appServerDbContext.GetDefaultObjectContext("EmailStatusChangeService");
            EmailUnsubscribeGroupBase.Types type;
            // The send group is matched to an unsubscribe group type by enum name; a send group
            // with no same-named type is stored as Undefined.
            if (!Enum.TryParse(emailStatusChangeRequest.NotificationSendGroup.ToString(), out type))
            {
                type = EmailUnsubscribeGroupBase.Types.Undefined;
            }

            var status = new EmailStatusFactory(context).CreateObject(Guid.NewGuid());
            // Without a tracking uid in the request, the status is tied to the address's latest
            // tracked mail, or to Guid.Empty when none was tracked.
            status.EmailTrackingUid = emailStatusChangeRequest.EmailTrackingUid != Guid.Empty
                ? emailStatusChangeRequest.EmailTrackingUid
                : this.emailTrackingRepository.ReadEmailTrackingLastRecord(emailStatusChangeRequest.EmailAddress).EmailTrackingUid.GetValueOrDefault();
            status.EmailAddress = emailStatusChangeRequest.EmailAddress;
            status.Status = emailStatusChangeRequest.Status.ToString();
            status.StatusExtension = type.ToString();
            status.Note = emailStatusChangeRequest.Note;
            // Both dates share one timestamp; BuildBlockStatus replays statuses by
            // LastModifiedDate, so this status overrides older ones.
            status.CreatedDateTime = status.LastModifiedDate = DateTime.Now;
            status.LastModifiedByUid = modifiedByUid;

            // Only HostBlockRemoved clears blocks, while HostBlockGroupRemoved just resubscribes a
            // group; ToList materializes the matches before they are deleted.
            if (emailStatusChangeRequest.Status == EmailStatusEnum.HostBlockRemoved)
            {
                foreach (var block in new EmailStatusBlockFactory(context).Find("EmailAddress = {0}", emailStatusChangeRequest.EmailAddress).ToList())
                {
                    block.Delete();
                }
            }
            context.SaveChanges();
        }
    }
}
