using cyviRix.Framework.Context;
using cyviRix.Framework.ClientEndpoints;
using cyviRix.FrameworkBO.Repositories.Models;
using cyviRix.FrameworkBO.Services.Email;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using System;
using System.Collections.Generic;

namespace Prm.Client.UtilityLibrary.ClientEndpointHelpers
{
    /// <summary>
    ///     Helper pattern for consistent async/sync polling of backend data via endpoints. Spec specific descendant providing
    ///     strong typing specific to each endpoint and interaction.
    /// </summary>
    public class EmailClientEndpointHelper : ClientEndpointHelper<EmailClientEndpoint>
    {
        /// <summary>
        ///     Basic constructor used in all client endpoint wrappers
        /// </summary>
        /// <param name="prmServerContext"></param>
        public EmailClientEndpointHelper(PRMServerContext prmServerContext) : base(prmServerContext)
        {
        }

        /// <summary>
        ///     Gets the email tracking last record.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <returns>cyviRix.FrameworkBO.Repositories.Models.EmailTrackingDto</returns>
        public EmailTrackingDto ReadEmailTrackingLastRecord(string emailAddress)
        {
            // The method name string must match the EmailClientEndpoint member exactly, since it
            // is resolved by name at run time.
            return WrapRemoteAsyncCallAsSync<EmailTrackingDto>("ReadEmailTrackingLastRecord", emailAddress);
        }

        /// <summary>
        ///     Gets the email block.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <returns>cyviRix.FrameworkBO.Services.Email.EmailBlockStatus</returns>
        public EmailBlockStatus GetEmailBlockStatusWithProviderRefresh(string emailAddress)
        {
            return WrapRemoteAsyncCallAsSync<EmailBlockStatus>("GetEmailBlockStatusWithProviderRefresh", emailAddress);
        }

        /// <summary>
        ///     Processes the email status change request.
        /// </summary>
        /// <param name="emailStatusChangeRequest">The email status change request.</param>
        /// <param name="currentUserUid">The uid of the current user.</param>
        /// <returns>cyviRix.FrameworkBO.Services.Email.EmailBlockStatus</returns>
        public object ProcessEmailStatusChangeRequest(EmailStatusChangeRequest emailStatusChangeRequest, Guid currentUserUid)
        {
            // The declared return is object, but the server result is still cast to
            // EmailBlockStatus here, so a different server return type fails before callers see
            // it.
            return WrapRemoteAsyncCallAsSync<EmailBlockStatus>("ProcessEmailStatusChangeRequest", emailStatusChangeRequest, currentUserUid);
        }

        /// <summary>
        ///     Gets the email status list.
        /// </summary>
        /// <param name="emailFilter"></param>
        /// <returns>System.Collections.Generic.IEnumerable&lt;cyviRix.FrameworkBO.Repositories.Models.EmailStatusDto&gt;</returns>
        public IEnumerable<EmailStatusDto> ReadEmailStatusList(string emailFilter)
        {
            // The filter is wrapped in percent signs, so "smith" is sent as "%smith%" for a
            // contains match; an empty filter becomes "%%", and a null filter concatenates as
            // empty and does the same.
            return WrapRemoteAsyncCallAsSync<IEnumerable<EmailStatusDto>>("ReadEmailStatusList", "%" + emailFilter + "%");
        }

        /// <summary>
        ///     Gets the email tracking and response detail.
        /// </summary>
        /// <param name="emailTrackingUid">The email tracking uid.</param>
        /// <returns>EmailTrackingAndResponseDetail</returns>
        public EmailTrackingAndResponseDetail ReadEmailTrackingAndResponseDetail(Guid emailTrackingUid)
        {
            return WrapRemoteAsyncCallAsSync<EmailTrackingAndResponseDetail>("ReadEmailTrackingAndResponseDetail", emailTrackingUid);
        }

        /// <summary>
        ///     Gets the block status all.
        /// </summary>
        /// <returns>Dictionary&lt;System.String, cyviRix.FrameworkBO.Services.Email.EmailBlockStatus&gt;</returns>
        public Dictionary<string, EmailBlockStatus> ReadBlockStatusAll(BlockStatusSourceEnum source)
        {
            // The source value is passed straight through; which statuses come back depends on the
            // server's handling of each enum member.
            return WrapRemoteAsyncCallAsSync<Dictionary<string, EmailBlockStatus>>("ReadBlockStatusAll", source);
        }

        /// <summary>
        /// Takes in blocklist override and performs sendgrid syncronization
        /// </summary>
        /// <param name="providerBlocksOverride">Optional override of sendgrid order instead of pulling from API</param>
        /// <returns>true if success</returns>
        public bool SyncSendGridProvider(Dictionary<string, EmailBlockStatus> providerBlocksOverride)
        {
            // The override dictionary goes to the server as given; whether null means pulling
            // blocks from the provider is decided on the server side.
            return WrapRemoteAsyncCallAsSync<bool>("SyncSendGridProvider", providerBlocksOverride);
        }

        /// <summary>
        /// Set the email provider infrastructure to operational state
        /// </summary>
        /// <param name="integrationPartnerUid">uid of instance provider to activate</param>
        /// <param name="testMode">True if to use test configuration of plugin, false to use live (also loads from frontend plugins test toggle defaults)</param>
        /// <returns></returns>
        public bool Activate(Guid integrationPartnerUid, bool testMode)
        {
            // testMode is sent as a separate argument from the partner uid, so the same partner
            // can be activated in test or live configuration.
            return WrapRemoteAsyncCallAsSync<bool>("Activate", integrationPartnerUid, testMode);
        }

        /// <summary>
        /// Set the email provider infrastructure to offline state
        /// </summary>
        /// <param name="integrationPartnerUid">uid of instance provider to deactivate</param>
        /// <param name="testMode">True if to use test configuration of plugin, false to use live (also loads from frontend plugins test toggle defaults)</param>
        /// <returns></returns>
        public bool Deactivate(Guid integrationPartnerUid, bool testMode)
        {
            // Takes the same partner uid and testMode pair as Activate, so both calls should name
            // the same configuration.
            return WrapRemoteAsyncCallAsSync<bool>("Deactivate", integrationPartnerUid, testMode);
        }

        /// <summary>
        /// Send test email message
        /// </summary>
        /// <param name="email"></param>
        /// <param name="callbackDefinition"></param>
        /// <returns></returns>
        public EmailSendResponse SendTestEmailOnly(Email email, NotificationEventCallbackDefinition callbackDefinition)
        {
            // The callback definition travels with the email, so the server receives both in one
            // call and in this order.
            return WrapRemoteAsyncCallAsSync<EmailSendResponse>("SendTestEmailOnly", email, callbackDefinition);
        }

        /// <summary>
        /// Returns Email provider configuration schema. This simply returns the resolved resource file and 
        /// does not return or read any saved configuration values.
        /// </summary>
        /// <returns>EmailProviderConfiguration</returns>
        public EmailProviderConfiguration GetEmailProviderConfiguration()
        {
            // Takes no arguments, so the result does not depend on any partner or saved
            // configuration.
            return WrapRemoteAsyncCallAsSync<EmailProviderConfiguration>("GetEmailProviderConfiguration");
        }

        /// <summary>
        /// Indicates whether a connection to the email provider is available.
        /// </summary>
        /// <returns>true if the provider connection is available</returns>
        public bool GetIsProviderConnectionAvailable()
        {
            // Blocks the UI thread until the server reports, so a slow provider check delays the
            // caller.
            return WrapRemoteAsyncCallAsSync<bool>("GetIsProviderConnectionAvailable");
        }
    }
}
