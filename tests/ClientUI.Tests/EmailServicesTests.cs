/*
 * Seeds a patient whose first e-mail address has one tracked mail and one status that unsubscribes
 * it from the patient marketing group. It then starts the session and asks the client e-mail
 * endpoint for the block status of that address and of an address with no records. The seeded
 * address is expected to be partly blocked: marketing cannot be sent and notifications can. The
 * address with no records is expected to be fully available.
 */
using System;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace ClientUI.Tests
{
    // The e-mail endpoint the person panel checks an address with answers from the address's recorded statuses.
    public class EmailServicesTests
    {
        [Fact]
        public void AddressUnsubscribedFromMarketingIsBlockedForMarketingOnly()
        {
            using (var session = new ClientSession())
            {
                string address;
                using (var ctx = session.OpenDatabase())
                {
                    Person patient = session.SeedVisit(ctx).Patient.Person;
                    // The chained assignment makes the person's address, the tracked mail and the
                    // status all use the exact address the endpoint is asked about.
                    address = patient.Email1 = "jane.doe@example.test";
                    EmailTracking mail = new EmailTrackingFactory(ctx).CreateObject(Guid.NewGuid());
                    mail.EmailAddress = address;
                    // Listener fields are set to empty strings and the request content to an empty
                    // JSON object, so the tracking row has values for them.
                    mail.ListenerAqn = mail.ListenerArgs = string.Empty;
                    mail.RequestContent = "{}";
                    mail.LastModifiedDate = DateTime.Now;
                    EmailStatus status = new EmailStatusFactory(ctx).CreateObject(Guid.NewGuid());
                    status.EmailTrackingUid = mail.EmailTrackingUid;
                    status.EmailAddress = address;
                    // The status is stored as enum names: the status kind here, and the
                    // unsubscribed group in the extension.
                    status.Status = EmailStatusEnum.UnsubscribeGroup.ToString();
                    status.StatusExtension = EmailUnsubscribeGroupBase.Types.PatientMarketing.ToString();
                    status.CreatedDateTime = status.LastModifiedDate = DateTime.Now;
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), false);
                var endpoint = ClientSession.Service<IEmailClientEndpoint>();

                EmailBlockStatus blockStatus = endpoint.GetEmailBlockStatusWithProviderRefresh(address);

                Assert.Equal(EmailBlockStatusMasterState.PartialBlock, blockStatus.MasterState);
                Assert.False(blockStatus.GetBlockStatusState(NotificationSendGroup.PatientMarketing).CanSend);
                Assert.True(blockStatus.GetBlockStatusState(NotificationSendGroup.PatientNotification).CanSend);
                // An address with no tracked mail or status comes back fully available.
                Assert.Equal(EmailBlockStatusMasterState.FullyAvailable, endpoint.GetEmailBlockStatusWithProviderRefresh("other@example.test").MasterState);
            }
        }
    }
}
