/*
 * Keeps a facility message reply page and its hosting message form in step in both directions.
 * Init subscribes to the form's urgency and due-date change events and relays each new value to
 * the page. The page's own urgency and due-date changes come back through bridge listeners and are
 * written onto the form. The page can also ask for the desktop window to close, and after a send
 * the form's accept button is re-enabled and the message reloaded. Init needs the host to be a
 * FormMessage, while the listeners check the type before using it.
 */
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
using JsBridge.Interfaces;
using System;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Messages
{
    [Mobile("prm-facility-message-reply", "Prm Facility Message Reply", true)]
    public class MobileFacilityMessageReplyPrmToFacilityPortal : MobileRoutingBase<MobileFacilityMessageReplyPrmToFacilityPortal.OptionsDto>
    {
        #region Loading Methods

        public override string Title => "Facility Message";

        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            // The subscriptions follow base.Init; the direct casts throw InvalidCastException if
            // the host is not a FormMessage.
            var wasInitialized = base.Init(hostForm, bridge);
            ((FormMessage)hostForm).UrgencyChanged += FormMessage_UrgencyChanged;
            ((FormMessage)hostForm).DueDateChanged += FormMessage_DueDateChanged;

            return wasInitialized;
        }

        private void FormMessage_UrgencyChanged(object sender, EventArgs e)
        {
            // The cast assumes the form raises this event with MessageUrgencyChangedEventArgs; any
            // other argument type throws here.
            var urgencyUid = ((MessageUrgencyChangedEventArgs)e).UrgencyUid.AsNullable();
            Bridge.FireEvent("facility-message-urgency-changed-by-prm", urgencyUid);
        }

        private void FormMessage_DueDateChanged(object sender, EventArgs e)
        {
            var dueDate = ((MessageDueDateChangedEventArgs)e).DueDate;
            // The due date is forwarded as-is, including a null value.
            Bridge.FireEvent("facility-message-due-date-changed-by-prm", dueDate);
        }
        #endregion Loading Methods

        #region Bridge Event Listeners

        protected override void AddBridgeEventListeners()
        {
            // Each typed listener hands its handler a DTO of the declared type for that event
            // name.
            Bridge.AddScopedEventListener<UrgencyUpdatedDto>("facility-message-urgency-changed-by-facility", OnUrgencyUpdatedByFacility);

            Bridge.AddScopedEventListener<DueDateUpdatedDto>("facility-message-due-date-changed-by-facility", OnDueDateUpdatedByFacility);

            Bridge.AddScopedEventListener<CloseDesktopWindowDto>("facility-message-close-desktop-window", CloseDesktopWindow);

            Bridge.AddScopedEventListener<MessageSentDto>("facility-message-sent", OnMessageThreadSent);
        }

        public void OnUrgencyUpdatedByFacility(UrgencyUpdatedDto updatedUrgencyDto)
        {
            var urgencyUid = updatedUrgencyDto.UrgencyId;
            // A host that is not a FormMessage is silently ignored, so the page update is dropped.
            if (HostForm is FormMessage formMessage)
            {
                formMessage.UrgencyId = urgencyUid.AsNonNullable();
            }
        }
        public void OnDueDateUpdatedByFacility(DueDateUpdatedDto updatedDueDateDto)
        {
            var dueDate = updatedDueDateDto.DueDate;

            if (HostForm is FormMessage formMessage)
            {
                // A null due date from the page is assigned directly to the form.
                formMessage.DueDate = dueDate;
            }
        }

        private void CloseDesktopWindow(CloseDesktopWindowDto closeDesktopWindowDto)
        {
            // A false flag leaves the window open and does nothing else.
            if (closeDesktopWindowDto.CloseWindow)
            {
                ((PrmDOForm)HostForm).Close(); //Desktop Window Close
            }
        }

        private void OnMessageThreadSent(MessageSentDto messageSentDto)
        {
            // Both lookups tolerate a host that is not a FormMessage; the button is re-enabled
            // only when AcceptButton is a PrmButton, but the reload runs either way.
            if ((HostForm as FormMessage)?.AcceptButton is PrmButton sendButton)
            {
                sendButton.Enabled = true;
            }
            (HostForm as FormMessage)?.ReloadMessage();
        }

        #endregion Bridge Event Listeners

        #region DTO
        public class UrgencyUpdatedDto
        {
            public Guid? UrgencyId { get; set; }
        }
        public class DueDateUpdatedDto
        {
            public DateTime? DueDate { get; set; }
        }
        /// <summary>
        /// Empty: only the arrival of "facility-message-sent" matters, not its content.
        /// </summary>
        public class MessageSentDto
        {

        }

        public class OptionsDto
        {
            public Guid MessageId { get; set; }
            public bool ReadOnly { get; set; }
            public string WarningMessage { get; set; }
            public string MessageSubject { get; set; }
            public string MessageFromUserName { get; set; }
        }

        public class CloseDesktopWindowDto
        {
            public bool CloseWindow { get; set; }
        }
        #endregion DTO
    }
}
