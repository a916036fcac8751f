/*
 * Opens the attachment approval page in a CefSharp browser form for one user, filter and message.
 * The three ids travel as the page options, which Init reads from the first start parameter. The
 * page registers no bridge listeners.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.AttachmentApproval
{
    /// <summary>The patient dashboard's attachment approval view, opened on one message of a message filter.</summary>
    [Mobile("attachment-approval", "Attachment Approval")]
    public class MobileAttachmentApproval : MobileRoutingBase<MobileAttachmentApproval.OptionsDto>
    {
        public override string Title => "Attachment Approval";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid UserPrmId { get; set; }
            public Guid FilterId { get; set; }
            public Guid MessageId { get; set; }
        }

        /// <summary>
        /// The dto is the only start parameter, so it becomes Options unchanged and is sent to the
        /// page as json.
        /// </summary>
        public static void LaunchView(IWin32Window parentWindow, Guid userPrmId, Guid filterId, Guid messageId)
        {
            var dto = new OptionsDto
            {
                UserPrmId = userPrmId,
                FilterId = filterId,
                MessageId = messageId
            };

            ControlMobileBrowser.Start(parentWindow,
                EmbeddedBrowserEngine.CefSharp,
                "Attachment Approval",
                new object[] { dto });
        }
    }
}
