/*
 * Holds the attachment payload for the viewer and pushes it to the page over the scoped bridge.
 * The routing class sets AttachmentViewerData during its Load, and LoadAttachment then fires the
 * whole DTO as "setAttachmentContent". Load, Unload and Dispose do nothing. The nested DTO carries
 * the attachment identity, content and error or warning text, plus a send delegate that is kept
 * out of JSON.
 */
using System;
using JsBridge.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using Newtonsoft.Json;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Attachments
{
    public class MobilePrmAttachmentViewerUtil : IDisposable
    {
        private IJsBridgeScopedContext bridge;
        private IPrmForm hostForm;

        public MobilePrmAttachmentViewerUtil(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            this.hostForm = hostForm;
            this.bridge = bridge;
        }
        #region Models

        public class AttachmentViewerDto
        {
            public Guid AttachmentUid { get; set; }
            public Guid Id { get; set; }
            public string FileName { get; set; }
            public string Extension { get; set; }
            public string ErrorText { get; set; }
            public bool IsWarning { get; set; }
            public string AttachmentContent { get; set; }

            /// <summary>
            /// JsonIgnore keeps the delegate out of the DTO when Newtonsoft.Json serializes it, so
            /// only the data properties describe the attachment.
            /// </summary>
            [JsonIgnore]
            public Func<SendType, PartialPrintParams, SendDocumentResult> TrySendDocument { get; set; } = (x, y) => { return SendDocumentResult.HandleWithDefault; };
        }

        #endregion Models

        /// <summary>
        /// Null until the routing class assigns it; LoadAttachment sends whatever reference is
        /// here.
        /// </summary>
        public AttachmentViewerDto AttachmentViewerData { get; set; }

        #region Loading Methods

        public void Load()
        {
        }

        public void Unload()
        {
        }

        public void Dispose()
        {
        }

        #endregion Loading Methods

        #region Data Methods

        public void LoadAttachment()
        {
            // The whole DTO is the payload, including ErrorText and IsWarning, so the page gets
            // content and status in one event.
            bridge.FireEvent("setAttachmentContent", AttachmentViewerData);
        }
        #endregion Data Methods
    }
}
