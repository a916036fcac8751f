/*
 * Declares the client-facing email operations: sending a test message, reading status and tracking
 * records by address or id, reading and syncing address block status with the mail provider,
 * activating or deactivating an integration partner in test or live mode, and listing unsubscribe
 * groups per notification send group.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IEmailClientEndpoint
    {
        bool ResetIsBlocked();
        EmailSendResponse SendTestEmailOnly(Email email, NotificationEventCallbackDefinition notificationEventCallbackDefinition);
        IEnumerable<EmailStatusDto> ReadEmailStatusList(string emailAddressFilter);
        bool ProcessEmailStatusChangeRequest(EmailStatusChangeRequest emailStatusChangeRequest, Guid modifiedByUid);
        EmailTrackingAndResponseDetail ReadEmailTrackingAndResponseDetail(Guid emailTrackingUid);
        EmailTrackingDto ReadEmailTrackingLastRecord(string emailAddress);
        EmailBlockStatus GetEmailBlockStatusWithProviderRefresh(string emailAddress);
        bool GetIsProviderConnectionAvailable();
        EmailProviderConfiguration GetEmailProviderConfiguration();
        /// <summary>
        /// Returns block status keyed by string, read from the source chosen by the enum value.
        /// </summary>
        Dictionary<string, EmailBlockStatus> ReadBlockStatusAll(BlockStatusSourceEnum source);
        bool SyncSendGridProvider(Dictionary<string, EmailBlockStatus> providerBlocksOverride);
        bool Activate(Guid integrationPartnerUid, bool testMode);
        bool Deactivate(Guid integrationPartnerUid, bool testMode);
        Dictionary<NotificationSendGroup, EmailUnsubscribeGroupDto> UnsubscribeGroups();
    }
}
