/*
 * Routes a mobile browser view that shows one attachment and passes download and print requests
 * from the page back to the host. Init builds the helper from the host form and bridge, and Load
 * hands it the options DTO. When the page raises "loadAttachment", the helper fires that DTO back
 * to the page. Download and print read partial print parameters from the event JSON, pass them
 * with a send type to the options' TrySendDocument delegate, and fire the result back on a
 * matching "-result" event.
 */
using JsBridge.Interfaces;
using JsBridge.Models;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using static cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Attachments.MobilePrmAttachmentViewerUtil;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Attachments
{
    [Mobile("prmAttachmentViewer", "PRM Attachment Viewer", true)]
    public class MobilePrmAttachmentViewer : MobileRoutingBase<AttachmentViewerDto>
    {
        /// <summary>
        /// Created in Init and null before then; Unload and Dispose use null-conditional calls so
        /// they tolerate a helper that was never created.
        /// </summary>
        protected MobilePrmAttachmentViewerUtil mpu;

        public override string Title => "Attachment Viewer";
        #region Bridge Event Listeners

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("loadAttachment", LoadAttachment);

            Bridge.AddScopedEventListener("downloadDocument", DownloadDocument);

            Bridge.AddScopedEventListener("printDocument", PrintDocument);
        }

        private void LoadAttachment(BridgeEvent data)
        {
            // Sends whatever Options was assigned in Load, so the page must not ask for the
            // attachment before Load has run.
            mpu.LoadAttachment();
        }
        private void DownloadDocument(BridgeEvent  bridgeEvent)
        {
            var sendPartialData = Bridge.JsonDeserialize<PartialPrintParams>(bridgeEvent.JsonData);
            // Options supplies the send delegate; unless a caller replaces it, the default returns
            // SendDocumentResult.HandleWithDefault and nothing is saved here.
            var result = Options.TrySendDocument(SendType.SaveToFile, sendPartialData);

            // The page waits on this reply name, and the SendDocumentResult is passed through
            // unchanged.
            Bridge.FireEvent("downloadDocument-result", result);

        }

        private void PrintDocument(BridgeEvent bridgeEvent)
        {
            var sendPartialData = Bridge.JsonDeserialize<PartialPrintParams>(bridgeEvent.JsonData);
            // Same path as DownloadDocument, differing only in SendType.Print and the reply event
            // name.
            var result = Options.TrySendDocument(SendType.Print, sendPartialData);

            Bridge.FireEvent("printDocument-result", result);

        }

        #endregion Bridge Event Listeners

        #region Loading Methods

        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            var b = base.Init(hostForm, bridge);
            // Built after base.Init, and the base result is returned unchanged.
            mpu = new MobilePrmAttachmentViewerUtil(hostForm, bridge);

            return b;
        }

        public override void Load()
        {
            base.Load();
            // Must come before any "loadAttachment" event, because the helper fires this reference
            // as the page payload.
            mpu.AttachmentViewerData = Options;
            mpu.Load();
        }

        public override void Unload()
        {
            // The helper is torn down before the base so base cleanup runs last.
            mpu?.Unload();
            base.Unload();
        }

        public override void Dispose()
        {
            mpu?.Dispose();
            base.Dispose();
        }

        #endregion Loading Methods
    }
}
