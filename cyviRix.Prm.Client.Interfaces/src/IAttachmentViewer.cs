/*
 * Contract for an attachment viewer. It loads an attachment together with its content bytes, saves
 * back to an Attachment, and reports read-only, modified and multi-page state. SupportedOptions
 * tells callers which operations, such as view modes, interactive modes, flipping and rotating,
 * apply. Zoom state is shared through ViewerZoomTrackBarProperties, whose events carry changes
 * between viewer and toolbar.
 */
using System;
using cyviRix.Prm.BusinessObject;
using Leadtools.WinForms;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IAttachmentViewer
    {
        event EventHandler ModifiedChanged;

        void LoadAttachment(Attachment attachment, byte[] attachmentContent);
        bool SaveAttachment(Attachment attachment);

        /// <summary>
        /// Returns a string, not a bool, so the result can carry text about missing data.
        /// </summary>
        string HasRequiredData();

        bool ReadOnly { get; set; }
        bool MessageReadOnly { get; }
        bool Modified { get; }
        bool HasMultiPages { get; }

        AttachmentViewerSupportedOptions SupportedOptions { get; }    // Indicates what features are available in the viewer
        /// <summary>
        /// Settable, so a caller can hand the viewer the same instance the toolbar uses.
        /// </summary>
        ViewerZoomTrackBarProperties ZoomTrackBarProperties { get; set; }

        // Called when the form-level menus/toolstrips are created/loaded
        void CreateToolStrips(IPrmForm parentForm, System.Windows.Forms.ToolStripMenuItem menuViewToolStrip);

        // Methods that correspond to the SupportedOptions
        void SetViewMode(Attachment.ViewModes viewMode);
        /// <summary>
        /// RasterViewerInteractiveMode comes from Leadtools.WinForms, so callers reference that
        /// library to use this call.
        /// </summary>
        void SetInteractiveMode(RasterViewerInteractiveMode interactiveMode);
        /// <summary>
        /// allPages chooses between the current page and every page, which matters when
        /// HasMultiPages is true.
        /// </summary>
        void FlipImage(bool horizontal, bool allPages);
        void RotateImage(bool right, bool allPages);
    }
}
